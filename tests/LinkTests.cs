/*
 * Tests how the module's identity reaches the form, the changes made through the advanced identity
 * dialog, the pull-up menu, the delayed request queue, and the shared parser for decimal and
 * hexadecimal numbers. Box reads the identity labels by name. Most tests act through a handler and
 * then wait on pendingResp or on a label before they check the trace or the log.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GarvoBex;
using Xunit;

public class LinkTests
{
	static string Box(Form1 form, string name) => Tool.Get<Label>(form, name).Text;

	[Fact]
	public void RefreshAllFillsTheIdentityAndLogsANewModuleOnce()
	{
		using (Form1 form = Tool.Start()) {
			// These are the values start-up has already filled in, before any refresh.
			Assert.Equal("128", Box(form, "J1939SAtextBox"));
			Assert.Equal("A1 86 21 54 00 82 14 80", Box(form, "J1939NAMEtextBox"));
			Assert.Equal("673", Box(form, "J1939NAME_mfgTextBox"));
			Assert.Equal("470410 12 30410000 7 0 4100 3 20260801 100001 4101 105 4102 2 4103 1.00", string.Join(" ",
				Box(form, "processorPartNoTextBox"), Box(form, "ROMverTextBox"), Box(form, "SAPnumTextBox"), Box(form, "binSNtextBox"),
				Box(form, "OEMpartNoTextBox"), Box(form, "HWpartNoTextBox"), Box(form, "HWrevTextBox"), Box(form, "mfgDateTextBox"),
				Box(form, "SNtextBox"), Box(form, "SWpartNoTextBox"), Box(form, "SWverTextBox"), Box(form, "configPartNoTextBox"),
				Box(form, "configVerTextBox"), Box(form, "parmPartNoTextBox"), Box(form, "parmVerTextBox")));
			// Start-up logs the module as New. A later Refresh All of the same module must not add
			// a second New entry.
			Assert.Contains("New : 20260801       : 30410000   : 100001 ", form.logViewData.ToString());
			Tool.Click(form, "ModuleIdentityRefreshAllButton_Click");
			// The refresh is finished once pendingResp falls back to 0.
			Tool.PumpUntil(() => form.pendingResp == 0, 2000);
			Assert.Equal("100001", Box(form, "SNtextBox"));
			Assert.Single(Regex.Matches(form.logViewData.ToString(), "New : "));
		}
	}

	[Fact]
	public void AdvancedIdentityChangesReachTheModuleAndComeBack()
	{
		using (Form1 form = Tool.Start()) {
			// The dialog is modal, so the value is typed and sent in the WhenShown callback. The
			// test then waits for the label to show the value the module returns.
			Tool.WhenShown<AdvancedModuleIdentityChangeDialog>(d => { d.ItemValueTextBox.Text = "4200"; d.SendButton.PerformClick(); });
			Tool.Call(form, "onToolsAdvancedChangeClick", Tool.Get<ToolStripMenuItem>(form, "changeHWPartToolStripMenuItem"), EventArgs.Empty);
			Tool.PumpUntil(() => Box(form, "HWpartNoTextBox") == "4200", 2000);
			Assert.Equal("4200", Box(form, "HWpartNoTextBox"));
			Assert.Contains("tool>mod PGN=EF00 SA=250 DA=128 LEN=8 13 A6 00 00 10 68 FF FF", Tool.Trace());

			Tool.WhenShown<AdvancedModuleIdentityChangeDialog>(d => { d.ItemValueTextBox.Text = "zz"; d.SendButton.PerformClick(); });
			Tool.Call(form, "onToolsAdvancedChangeClick", Tool.Get<ToolStripMenuItem>(form, "changeHWPartToolStripMenuItem"), EventArgs.Empty);
			Tool.PumpUntil(() => form.pendingResp == 0, 2000);
			Assert.Equal("4200", Box(form, "HWpartNoTextBox"));      // not a number: the module keeps its part #

			Tool.WhenShown<AdvancedModuleIdentityChangeDialog>(d => { d.ItemValueTextBox.Text = "4300"; d.VerTextBox.Text = "7"; d.SendButton.PerformClick(); });
			Tool.Call(form, "onToolsAdvancedChangeClick", Tool.Get<ToolStripMenuItem>(form, "changeParmSetToolStripMenuItem"), EventArgs.Empty);
			Tool.PumpUntil(() => Box(form, "parmPartNoTextBox") == "4300", 2000);
			// The extra pump lets the version label catch up after the part number label has
			// changed.
			Tool.Pump(50);
			Assert.Equal("4300 7.00", Box(form, "parmPartNoTextBox") + " " + Box(form, "parmVerTextBox"));
		}
	}

	[Fact]
	public void IdentityDialogRefusesANonNumericValue()
	{
		using (AdvancedModuleIdentityChangeDialog dialog = new AdvancedModuleIdentityChangeDialog()) {
			// The box gets a B32_ prefixed name before the check, like the B16_ and B08_ fields
			// used in the other tests.
			dialog.ItemValueTextBox.Name = "B32_dummy";
			dialog.ItemValueTextBox.Text = "12ab";
			CancelEventArgs e = new CancelEventArgs();
			Tool.Call(dialog, "isValid", dialog.ItemValueTextBox, e);
			Assert.True(e.Cancel);
		}
	}

	[Fact]
	public void MasterPullupEnableReachesTheModuleOnAndOff()
	{
		using (Form1 form = Tool.Start()) {
			ToolStripMenuItem item = Tool.Get<ToolStripMenuItem>(form, "masterPullupEnableMenuItem");
			// The first click sends 01 and the second sends 00, so the item works as a toggle.
			item.PerformClick();
			Assert.Contains("tool>mod PGN=EF00 SA=250 DA=128 LEN=8 BB 03 FF FF FF 01 FF FF", Tool.Trace());
			item.PerformClick();
			Assert.Contains("tool>mod PGN=EF00 SA=250 DA=128 LEN=8 BB 03 FF FF FF 00 FF FF", Tool.Trace());
		}
	}

	[Fact]
	public void DelayedRequestsReachTheModuleInTimeOrder()
	{
		using (Form1 form = Tool.Start()) {
			int mark = Tool.Trace().Length;
			// Requests for 166, 169 and 173 (A6, A9 and AD in the trace) are queued with delays of
			// 300, 100 and 100.
			form.issueDelayedObtanorRequest(0x13, 166, 250, 128, 300);
			form.issueDelayedObtanorRequest(0x13, 169, 250, 128, 100);
			form.issueDelayedObtanorRequest(0x13, 173, 250, 128, 100);
			Tool.Pump(50);
			// After 50 ms nothing has been sent. After 500 ms in all, the two 100 ms requests have
			// gone out in the order they were queued, and the 300 ms request last.
			Assert.DoesNotContain("tool>mod", Tool.Trace(mark));
			Tool.Pump(450);
			string trace = Tool.Trace(mark);
			int oem = trace.IndexOf("LEN=2 13 A9"), sn = trace.IndexOf("LEN=2 13 AD"), hw = trace.IndexOf("LEN=2 13 A6");
			Assert.True(oem >= 0 && oem < sn && sn < hw, trace);
		}
	}

	[Fact]
	public void NumbersAreDecimalOrHexadecimalWithinTheirBounds()
	{
		uint n = 0;
		// With both bounds 0 the range is not applied. "0x" input is read as hexadecimal.
		Assert.True(Module1.getNumericValue(ref n, 0, 0, "0xFFE0", false));
		Assert.Equal(0xFFE0u, n);
		Assert.True(Module1.getNumericValue(ref n, 0, 0, "42", false));
		Assert.Equal(42u, n);
		// With the last argument true, "V12.5" gives 1250: the letter is dropped and the value is
		// scaled by 100.
		Assert.True(Module1.getNumericValue(ref n, 0, 0, "V12.5", true));
		Assert.Equal(1250u, n);
		Assert.False(Module1.getNumericValue(ref n, 0, 0, "4x2", false));
		Assert.False(Module1.getNumericValue(ref n, 0, 100, "101", false));
		// Both failed calls return false and leave n at the last value parsed.
		Assert.Equal(1250u, n);
	}
}
