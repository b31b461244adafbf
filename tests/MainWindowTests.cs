using System;
using System.IO;
using System.Windows.Forms;
using GarvoBex;
using Xunit;

public class MainWindowTests
{
	[Fact]
	public void StartTitlesTheWindowWithTheUntitledConfig()
	{
		using (Form1 form = Tool.Start()) {
			Assert.Equal("CM0410 config tool -- " + Path.Combine("Example Controls", "CM0410 config tool", "Untitled.rdm"), form.Text);
		}
	}

	[Fact]
	public void AboutNamesTheProgramAndVersion()
	{
		using (AboutBox about = new AboutBox()) {
			Assert.Equal("CM0410 config tool\nVersion 1.0.5.2", about.Controls[0].Text);
		}
	}

	[Fact]
	public void SaveIdentityToLogWritesTheLogFileAndWindow()
	{
		using (Form1 form = Tool.Start()) {
			Tool.Call(form, "saveIdentityToLog", "Cur", null);
			string log = File.ReadAllText(Path.Combine("Example Controls", "CM0410 config tool", "ModuleIdentity.log"));
			Assert.Contains("Cur : ", log);
			Assert.Contains("Cur : ", form.logViewDialog.logViewTextBox.Text);
			Tool.Click(form, "onViewModuleIdentityLogClick");
			Assert.False(form.logViewDialog.Visible);
		}
	}

	[Fact]
	public void OptionsSavedOnCloseAreBackAfterRestart()
	{
		string dir;
		using (Form1 form = Tool.Start()) {
			dir = Tool.Dir;
			form.optionsDialog.AINformatListBox.Text = "0 mV";
			Tool.Get<ToolStripMenuItem>(form, "CANloopbackForDVTmenuItem").Checked = true;
			form.Close();
		}
		using (Form1 form = Tool.Start(1, dir)) {
			Assert.Equal("0 mV", form.optionsDialog.AINformatListBox.Text);
			Assert.Equal(new[] { "0", "mV" }, form.Stage2AINformat);
			Assert.True(Tool.Get<ToolStripMenuItem>(form, "CANloopbackForDVTmenuItem").Checked);
		}
	}
}
