/*
 * Checks the main window's title, the About text, the identity log, and how options persist across
 * a restart. The identity log and the untitled configuration live under the relative path "Example
 * Controls/CM0410 config tool". The options test starts a second form in the first one's
 * directory, so that what Exit saved is read back.
 */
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
			// saveIdentityToLog writes a "Cur" entry both to ModuleIdentity.log and to the log
			// window.
			Tool.Call(form, "saveIdentityToLog", "Cur", null);
			string log = File.ReadAllText(Path.Combine("Example Controls", "CM0410 config tool", "ModuleIdentity.log"));
			Assert.Contains("Cur : ", log);
			Assert.Contains("Cur : ", form.logViewDialog.logViewTextBox.Text);
			// The note dialog's accept button is pressed inside WhenShown, and the note is
			// appended as " : bench 4".
			Tool.WhenShown<LogWithNoteDialog>(d => { d.NotesTextBox.Text = "bench 4"; ((Button)d.AcceptButton).PerformClick(); });
			Tool.Call(form, "onSaveToLog", form.saveIdentityWithNoteToLogMenuItem, EventArgs.Empty);
			Assert.Contains(" : bench 4", File.ReadAllText(Path.Combine("Example Controls", "CM0410 config tool", "ModuleIdentity.log")));
			Tool.Click(form, "onViewModuleIdentityLogClick");
			// The log view dialog is left hidden after this click.
			Assert.False(form.logViewDialog.Visible);
		}
	}

	[Fact]
	public void OptionsSavedOnExitAreBackAfterRestart()
	{
		string dir;
		using (Form1 form = Tool.Start()) {
			dir = Tool.Dir;
			// Accepting writes the option to optionsFilename at once. Cancelling the next change
			// keeps "0 mV".
			Tool.WhenShown<OptionsDialog>(d => { d.AINformatListBox.Text = "0 mV"; ((Button)d.AcceptButton).PerformClick(); });
			Tool.Click(form, "onToolsOptionsClick");
			Assert.Contains(".AINformatListBox = \"0 mV\"", File.ReadAllText(form.optionsFilename));
			Tool.WhenShown<OptionsDialog>(d => { d.AINformatListBox.Text = "0.000 V"; ((Button)d.CancelButton).PerformClick(); });
			Tool.Click(form, "onToolsOptionsClick");
			Assert.Equal("0 mV", form.optionsDialog.AINformatListBox.Text);
			Tool.Get<ToolStripMenuItem>(form, "CANloopbackForDVTmenuItem").Checked = true;
			Tool.Click(form, "onFileExit");
			// File > Exit disposes the form, and it is expected to save the
			// CANloopbackForDVTmenuItem tick as well.
			Assert.True(form.IsDisposed);
		}
		// The second form reads the options saved in the first form's directory. The format also
		// comes back split into {"0", "mV"}.
		using (Form1 form = Tool.Start(1, dir)) {
			Assert.Equal("0 mV", form.optionsDialog.AINformatListBox.Text);
			Assert.Equal(new[] { "0", "mV" }, form.Stage2AINformat);
			Assert.True(Tool.Get<ToolStripMenuItem>(form, "CANloopbackForDVTmenuItem").Checked);
		}
	}
}
