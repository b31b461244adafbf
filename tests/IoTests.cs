/*
 * Covers the live I/O parts of the main form: output boxes and the all-off button, the PWM
 * validators, how input reports are shown, diagnostics, and the STG unlock menu. Each test changes
 * a control or calls a private handler through Tool. It then checks either the frames in the trace
 * or the status that the module's reports bring back into the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GarvoBex;
using Xunit;

public class IoTests
{
	static T Get<T>(Form1 form, string name) => Tool.Get<T>(form, name);

	[Fact]
	public void OutputsFollowTheirBoxesAndShowTheModulesStatus()
	{
		using (Form1 form = Tool.Start()) {
			foreach (string name in new[] { "Output3ChkBox", "Output8ChkBox" }) {
				CheckBox box = Get<CheckBox>(form, name);
				box.Checked = true;
				// Setting Checked alone sends nothing; the handler is called so that the command
				// frame goes out.
				Tool.Call(form, "onOutputCheckBoxClick", box, EventArgs.Empty);
			}
			Assert.Contains("tool>mod PGN=FFE0 SA=250 DA=255 LEN=8 DF FF FF FF", Tool.Trace());
			Assert.Contains("tool>mod PGN=FFE0 SA=250 DA=255 LEN=8 FF 7F FF FF", Tool.Trace());
			// The open-load flags come from the module's status reports, so the test waits up to
			// 1500 ms for Output8Open.
			Tool.PumpUntil(() => Get<CheckBox>(form, "Output8Open").Checked, 1500);
			Assert.True(Get<CheckBox>(form, "Output3Open").Checked && Get<CheckBox>(form, "Output8Open").Checked);   // on with nothing configured
			Assert.False(Get<CheckBox>(form, "Output4Open").Checked);

			// All Off clears the output boxes at once. The open flags then drop once the module
			// reports again.
			Tool.Call(form, "onAllOnOffButtonClick", Get<Button>(form, "AllOutputsOffButton"), EventArgs.Empty);
			Assert.False(Get<CheckBox>(form, "Output3ChkBox").Checked);
			Tool.PumpUntil(() => !Get<CheckBox>(form, "Output8Open").Checked, 1500);
			Assert.False(Get<CheckBox>(form, "Output3Open").Checked || Get<CheckBox>(form, "Output8Open").Checked);
		}
	}

	[Fact]
	public void PwmFrequencyAndDutyReachTheModuleWithinBounds()
	{
		using (Form1 form = Tool.Start()) {
			TextBox freq = Get<TextBox>(form, "Output1Freq"), duty = Get<TextBox>(form, "Output1Duty");
			freq.Text = "200";
			duty.Text = "50";
			// One CancelEventArgs is shared by every validator call here. Cancel stays false only
			// while each value is accepted.
			CancelEventArgs e = new CancelEventArgs();
			Tool.Call(form, "onPWMfreqValidating", freq, e);
			Tool.Call(form, "onPWMdutyValidating", duty, e);
			Assert.False(e.Cancel);
			Assert.Contains("tool>mod PGN=EF00 SA=250 DA=128 LEN=8 31 01 00 C8 FF FF FF FF", Tool.Trace());
			Assert.Contains("tool>mod PGN=EF00 SA=250 DA=128 LEN=8 31 01 00 00 00 32 FF FF", Tool.Trace());

			int mark = Tool.Trace().Length;
			// An empty frequency is accepted but sends nothing. 5000 is refused. The empty trace
			// after the mark shows that neither case sends a frame.
			freq.Text = "";
			Tool.Call(form, "onPWMfreqValidating", freq, e);
			Assert.False(e.Cancel);
			freq.Text = "5000";
			Tool.Call(form, "onPWMfreqValidating", freq, e);
			Assert.True(e.Cancel);
			Assert.Equal("", Tool.Trace(mark));
		}
	}

	[Fact]
	public void InputValuesShowAndPollInputsBringsAFreshReport()
	{
		using (Form1 form = Tool.Start()) {
			TextBox value = Get<TextBox>(form, "Input2ValueDisplayBox");
			Tool.PumpUntil(() => value.Text != "", 1500);
			Assert.Contains(value.Text, new[] { "On", "Off" });
			value.Text = "";
			int mark = Tool.Trace().Length;
			Tool.Click(form, "onPollInputsClick");
			Tool.Pump(30);
			Assert.Contains("tool>mod PGN=EA00 SA=250 DA=128 LEN=3 E2 FF 00", Tool.Trace(mark));
			Assert.NotEqual("", value.Text);
		}
	}

	[Fact]
	public void InputReportsShowAsEachInputsTypeAsks()
	{
		using (Form1 form = Tool.Start()) {
			// The report values are little-endian pairs. C4 09 is 0x09C4, which is 2500.
			byte[] report = { 0xC4, 0x09, 0xC8, 0x00, 1, 0, 0xC4, 0x09 };      // 2500, 200, 1, 2500
			string[] types = { "Analog", "Frequency", "Digital", "Not used" };
			for (int n = 1; n <= 4; n++)
				Get<ComboBox>(form, "Input" + n + "TypeListBox").Text = types[n - 1];
			// Inputs 1 to 4 are set to Analog, Frequency, Digital and Not used. They show "2.50
			// V", "200 Hz", "On" and an empty box.
			Tool.Call(form, "onInputReport", 1, 4, report);
			Assert.Equal("2.50 V|200 Hz|On|", string.Join("|", Get<TextBox>(form, "Input1ValueDisplayBox").Text,
				Get<TextBox>(form, "Input2ValueDisplayBox").Text, Get<TextBox>(form, "Input3ValueDisplayBox").Text, Get<TextBox>(form, "Input4ValueDisplayBox").Text));
			form.optionsDialog.AINformatListBox.Text = "0 mV";
			// The options dialog's format takes effect only once the form reads it. After that,
			// the same report shows input 1 as "2500 mV".
			Tool.Call(form, "getAINformatFromOptionsDialog");
			Tool.Call(form, "onInputReport", 1, 4, report);
			Assert.Equal("2500 mV", Get<TextBox>(form, "Input1ValueDisplayBox").Text);
		}
	}

	[Fact]
	public void DiagnosticsShowThePolledStatesAndEngineeringModeShowsInput7()
	{
		using (Form1 form = Tool.Start()) {
			Tool.Click(form, "onViewDiagnosticsClick");
			// The diagnostics dialog fills itself from polling, so the test waits up to 2500 ms
			// for the input states.
			Tool.PumpUntil(() => form.viewDiagnosticDialog.inputStatesTextBox.Text != "", 2500);
			Assert.Contains("Output fault counts:", form.viewDiagnosticDialog.diagnosticsTextBox.Text);
			Assert.Contains("Inputs on: 1:", form.viewDiagnosticDialog.inputStatesTextBox.Text);
			// encodedNibble turns 15 into "> 119", 3 into "3" and 9 into "24..39".
			Assert.Equal("> 119|3|24..39", string.Join("|", Tool.Call(form, "encodedNibble", (byte)15), Tool.Call(form, "encodedNibble", (byte)3), Tool.Call(form, "encodedNibble", (byte)9)));

			Get<ToolStripMenuItem>(form, "engineeringModeToolStripMenuItem").Checked = true;
			Assert.True(Get<TextBox>(form, "Input7ValueDisplayBox").Visible);
		}
	}

	[Fact]
	public void StgUnlockOnOutput2ReachesTheModule()
	{
		using (Form1 form = Tool.Start()) {
			CheckBox stg = Get<CheckBox>(form, "Output2STG");
			// as a right click on the box: Mono sets the menu's source control there, not in Show
			typeof(ContextMenuStrip).GetMethod("SetSourceControl", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(form.RightClickSTGchkbox, new object[] { stg });
			form.RightClickSTGchkbox.Show(stg, new Point(0, 0));
			// Unlock, reached from the menu opened on Output2STG, sends a frame led by 30 02 to
			// the module.
			form.OutputSTG_unlockMenuItem.PerformClick();
			Assert.Contains("tool>mod PGN=EF00 SA=250 DA=128 LEN=8 30 02 FF FF FF FF FF FF", Tool.Trace());
		}
	}
}
