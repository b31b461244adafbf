/*
 * Drives the main form through its controls and private handlers by name with the Tool helper,
 * then checks two things: the frames recorded in the tool's trace, and what the form shows after a
 * configuration read back from the module. Each test takes a trace mark first (the trace length)
 * and reads Tool.Trace(mark), so its assertions see only the traffic that follows. GetConfig is
 * the shared read-back step. Several tests change or zero a value locally before it runs, so that
 * a passing assertion shows the value came from the module rather than from what the form still
 * held.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using GarvoBex;
using Xunit;

public class ConfigTests
{
	/// <summary>
	/// Shorthand so that the tests can fetch a named control or field of the form with its type.
	/// </summary>
	static T Get<T>(Form1 form, string name) => Tool.Get<T>(form, name);

	/// <summary>
	/// Reads the whole configuration from the module. It returns once nextParmExpected reaches 15
	/// or 2000 ms have passed, then pumps another 50 ms before the caller looks at the controls.
	/// </summary>
	static void GetConfig(Form1 form)
	{
		Tool.Click(form, "onGetConfigButton");
		Tool.PumpUntil(() => form.nextParmExpected == 15, 2000);
		Tool.Pump(50);
	}

	[Fact]
	public void SentConfigIsHeldByTheModuleAndGetConfigBringsItBack()
	{
		using (Form1 form = Tool.Start()) {
			Get<ComboBox>(form, "Input2TypeListBox").Text = "Analog";
			Get<ComboBox>(form, "Input2Filter").Text = "50 ms";
			Get<ComboBox>(form, "Output4TypeListBox").Text = "Lamp";
			Get<CheckBox>(form, "Output3StrobeChkbox").Checked = true;
			// The strobe handler is called by hand because setting Checked from code does not go
			// through a click. The test expects this call, together with the other edits, to
			// enable the send button.
			Tool.Click(form, "onStrobeCheckBoxClick");
			Assert.True(Get<Button>(form, "SendOutputConfigChangesButton").Enabled);
			// Taking the mark here keeps the start-up traffic out of the sent text.
			int mark = Tool.Trace().Length;
			Tool.Click(form, "onSendOutputConfigButtonClick");
			Tool.Pump(150);
			string sent = Tool.Trace(mark);
			Assert.Contains("tool>mod PGN=EF00 SA=250 DA=128 LEN=8 20 01 00 00 32 02 FF FF", sent);
			Assert.Contains("tool>mod PGN=EF00 SA=250 DA=128 LEN=8 20 06 00 20 00 40 FF FF", sent);
			// Only items that changed should go out: no frame led by 20 00 and no frame led by 21
			// may appear.
			Assert.DoesNotContain("LEN=8 20 00 ", sent);
			Assert.DoesNotContain("LEN=8 21 ", sent);
			// After a send, the button is disabled again until the next edit.
			Assert.False(Get<Button>(form, "SendOutputConfigChangesButton").Enabled);

			// These edits are made only in the form and never sent, so the read-back in GetConfig
			// has to restore the values sent above.
			Get<ComboBox>(form, "Input2TypeListBox").Text = "Frequency";
			Get<ComboBox>(form, "Output4TypeListBox").Text = "Not used";
			Get<CheckBox>(form, "Output3StrobeChkbox").Checked = false;
			Tool.Click(form, "onStrobeCheckBoxClick");
			GetConfig(form);
			// The read-back ends with the Get Config button enabled again.
			Assert.True(Get<Button>(form, "GetConfigButton").Enabled);
			Assert.Equal("Analog|50 ms|Lamp|True", string.Join("|", Get<ComboBox>(form, "Input2TypeListBox").Text, Get<ComboBox>(form, "Input2Filter").Text,
				Get<ComboBox>(form, "Output4TypeListBox").Text, Get<CheckBox>(form, "Output3StrobeChkbox").Checked));
		}
	}

	[Fact]
	public void ASavedConfigFileComesBackAndIsApplied()
	{
		using (Form1 form = Tool.Start()) {
			string file = Path.Combine(Tool.Dir, "bench.rdm");
			// This holds the form's own parameter array, so the writes below change the form's
			// state directly.
			uint[] parms = Tool.Get<uint[]>(form, "stage2Parm");
			Get<TextBox>(form, "Input1NameTextBox").Text = "Ignition";
			Get<ComboBox>(form, "Input2TypeListBox").Text = "Analog";
			Get<CheckBox>(form, "Output4ChkBox").Checked = true;
			// Item 15 is saved as 0x0005555A and then overwritten with 0xFF055555. The load has to
			// bring back 5555A, which is how ToString("X") prints the value without its leading
			// zeros.
			parms[15] = 0x0005555Au;
			Tool.Call(form, "saveConfig", file, false);

			Get<TextBox>(form, "Input1NameTextBox").Text = "x";
			Get<ComboBox>(form, "Input2TypeListBox").Text = "Digital";
			Get<CheckBox>(form, "Output4ChkBox").Checked = false;
			parms[15] = 0xFF055555u;
			int mark = Tool.Trace().Length;
			// Loading with argument 3 restores the name, the input type and item 15, and sends
			// them. Output4ChkBox still reads False afterwards even though it was saved checked.
			Tool.Call(form, "loadConfig", file, 3);
			Tool.Pump(150);
			Assert.Equal("Ignition|Analog|False|5555A", string.Join("|", Get<TextBox>(form, "Input1NameTextBox").Text,
				Get<ComboBox>(form, "Input2TypeListBox").Text, Get<CheckBox>(form, "Output4ChkBox").Checked, parms[15].ToString("X")));
			string sent = Tool.Trace(mark);
			Assert.Contains("LEN=8 20 01 00 00 0A 02 FF FF", sent);
			Assert.Contains("LEN=8 20 0F 00 05 55 5A FF FF", sent);
			// This load also sends a frame led by 21, which the plain send of output changes in
			// the first test does not send.
			Assert.Contains("LEN=8 21 00 FF FF FF FF FF FF", sent);

			Get<ComboBox>(form, "Input2TypeListBox").Text = "Digital";
			// With argument 4 the same file leaves the input type at Digital, but it ticks
			// Output4ChkBox and sends the output command frame.
			Tool.Call(form, "loadConfig", file, 4);
			Assert.Equal("Digital|True", Get<ComboBox>(form, "Input2TypeListBox").Text + "|" + Get<CheckBox>(form, "Output4ChkBox").Checked);
			Assert.Contains("tool>mod PGN=FFE0 SA=250 DA=255 LEN=8 7F FF FF FF", Tool.Trace(mark));
		}
	}

	[Fact]
	public void CanMessagesRatesTakeEffectRoundedAndABadPgnIsRefused()
	{
		using (Form1 form = Tool.Start()) {
			bool refused = false;
			// The dialog is modal, so its edits run in the WhenShown callback. Both validators are
			// called by hand. The pushed Send button closes the dialog, and only then does the
			// click on the next line return.
			Tool.WhenShown<CANmsgEditor>(d => {
				d.FFE2_rate.Value = 105;
				Tool.Call(d, "isRateValid", d.FFE2_rate, new CancelEventArgs());
				d.B16_FFE3.Text = "xyz";
				CancelEventArgs e = new CancelEventArgs();
				Tool.Call(d, "isValid", d.B16_FFE3, e);
				refused = e.Cancel;
				// Send is pressed after the PGN text "xyz" has been refused. The rate edit must
				// still reach the module, and no frame led by 20 09 may be sent.
				d.SendButton.PerformClick();
			});
			Tool.Click(form, "onToolsCANmessagesClick");
			Assert.True(refused);
			Tool.Pump(150);
			int mark = Tool.Trace().Length;
			Assert.Contains("LEN=8 20 0B 00 32 32 0A FF FF", Tool.Trace());
			Assert.DoesNotContain("tool>mod PGN=EF00 SA=250 DA=128 LEN=8 20 09 ", Tool.Trace());
			Tool.Pump(2000);
			// Splitting on the report prefix gives one more piece than there are matches, which is
			// why 1 is taken off.
			int reports = Tool.Trace(mark).Split(new[] { "mod>tool PGN=FFE2" }, StringSplitOptions.None).Length - 1;
			Assert.InRange(reports, 8, 22);      // every 100 ms now, where 500 ms would make 4 or 5
		}
	}

	[Fact]
	public void StartupShutdownSettingsReachTheModuleAndComeBack()
	{
		using (Form1 form = Tool.Start()) {
			// The dialog's click handlers are called by hand after each box is set, because
			// setting Checked from code does not raise them.
			Tool.WhenShown<StartupShutdownConfigDialog>(d => {
				d.startupShutdownChkBox3.Checked = true;
				d.onSleepOnCANclick(d.startupShutdownChkBox3, EventArgs.Empty);
				d.SleepOnCANdelay.Value = 30000;
				d.B16_sleepOnCAN_PGN.Text = "0xFEF1";
				d.B08_masterSAtextBox.Text = d.B16_failSafePGN.Text = "zz";      // not a number: the module keeps its value
				d.outputFailSafeChkBox.Checked = true;
				d.FailSafeDelay.Value = 0;
				d.onFailsafeClick(d.outputFailSafeChkBox, EventArgs.Empty);
				d.SendButton.PerformClick();
			});
			Tool.Click(form, "onStartupShutdownConfigClick");
			Tool.Pump(150);
			// Zeroing item 13 before the read-back makes the assertion below prove the module's
			// copy.
			Tool.Get<uint[]>(form, "stage2Parm")[13] = 0;
			GetConfig(form);
			uint[] parms = Tool.Get<uint[]>(form, "stage2Parm");
			// Items 12 to 14 come back as FA17, BB8FEF1 and 32FFFF.
			Assert.Equal("FA17 BB8FEF1 32FFFF", string.Join(" ", parms[12].ToString("X"), parms[13].ToString("X"), parms[14].ToString("X")));

			decimal shown = 0;
			// Opening the dialog again shows what the form now holds. The fail-safe delay entered
			// as 0 is shown as 500.
			Tool.WhenShown<StartupShutdownConfigDialog>(d => { shown = d.FailSafeDelay.Value; d.Close(); });
			Tool.Click(form, "onStartupShutdownConfigClick");
			Assert.Equal(500m, shown);
		}
	}

	[Fact]
	public void HarnessAddressReachesTheModuleAndComesBack()
	{
		using (Form1 form = Tool.Start()) {
			uint sent = 0;
			Tool.WhenShown<HarnessAddressingConfigDialog>(d => {
				d.InputListBox.SelectedIndex = 3;
				d.cb2.Checked = true;
				// The selection handler is called by hand so that the dialog takes in the cb2
				// change before the address is built.
				Tool.Call(d, "onOutputSelectClick", d.cb2, null);
				d.rb021.Checked = true;
				sent = d.getHarnessAddress();
				d.ApplyButton.PerformClick();
			});
			Tool.Click(form, "onToolsHarnessAddressingClick");
			Tool.Pump(150);
			// Input index 3, output box cb2 and rb021 give the harness address 0x02055559.
			Assert.Equal(0x02055559u, sent);
			// Item 15 is cleared so that the next assertion can only pass if the module returns
			// the address.
			Tool.Get<uint[]>(form, "stage2Parm")[15] = 0;
			GetConfig(form);
			Assert.Equal(sent, Tool.Get<uint[]>(form, "stage2Parm")[15]);

			uint shown = 0;
			Tool.WhenShown<HarnessAddressingConfigDialog>(d => { shown = d.getHarnessAddress(); d.Close(); });
			Tool.Click(form, "onToolsHarnessAddressingClick");
			Assert.Equal(sent, shown);

			// An input text that matches no list entry, with SelectedIndex -1, is applied. The
			// next opening then shows 0xFF in the top byte of the address.
			Tool.WhenShown<HarnessAddressingConfigDialog>(d => { d.InputListBox.SelectedIndex = -1; d.InputListBox.Text = "Input 9"; d.ApplyButton.PerformClick(); });
			Tool.Click(form, "onToolsHarnessAddressingClick");
			Tool.WhenShown<HarnessAddressingConfigDialog>(d => { shown = d.getHarnessAddress(); d.Close(); });
			Tool.Click(form, "onToolsHarnessAddressingClick");
			Assert.Equal(0xFFu, shown >> 24);
		}
	}
}
