/*
 * Runs the module test ("DVT") modes end to end. ChooseMode switches the mode through the form's
 * menu handler, and each test then opens or drives the DVTstatusDialog. Results are checked
 * through the frames in the trace, the dialog's log text and log file, and the colour of the
 * status dot in each table row. Test steps inside the modal dialog run in WhenShown callbacks, and
 * the assertions after the click run once the dialog has closed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GarvoBex;
using Xunit;

public class DVTTests
{
	/// <summary>
	/// The menu item is found by its name DVTmode0&lt;m&gt;MenuItem, so m should be a single digit.
	/// </summary>
	static void ChooseMode(Form1 form, int m)
	{
		Tool.Call(form, "onDVTmodeChange", Tool.Get<ToolStripMenuItem>(form, "DVTmode0" + m + "MenuItem"), EventArgs.Empty);
	}

	/// <summary>
	/// The dot is the bitmap in column 3 of the row. Its colour is read from pixel (8, 8).
	/// </summary>
	static Color Dot(DVTstatusDialog dialog, int row)
	{
		DataGridView table = Tool.Get<DataGridView>(dialog, "statusTable");
		return ((Bitmap)table.Rows[row].Cells[3].Value).GetPixel(8, 8);
	}

	[Fact]
	public void GangModeTestsASetOfModulesTogether()
	{
		// Start(3) is expected to answer with three modules: serial numbers 100001 to 100003 at
		// addresses 128 to 130.
		using (Form1 form = Tool.Start(3)) {
			ChooseMode(form, 1);
			// Choosing mode 1 sends a mode frame to every node (DA=255). It also makes the DVT
			// menu available.
			Assert.Contains("tool>mod PGN=EF00 SA=250 DA=255 LEN=8 00 D1 FF FF 00 00 FF FF", Tool.Trace());
			Assert.True(Tool.Get<ToolStripMenuItem>(form, "DVTmenuItem").Available);

			DVTstatusDialog dvt = form.DVTdialog;
			DataGridView table = Tool.Get<DataGridView>(dvt, "statusTable");
			string rows = null, log = Path.Combine(Tool.Dir, "gang");
			uint elapsed = 0;
			bool allShown = false;
			Tool.WhenShown<DVTstatusDialog>(d => {
				Tool.Click(d, "onRefreshTestSetClick");
				Tool.PumpUntil(() => d.nRows == 3, 3000);
				for (int row = 0; row < d.nRows; row++)
					rows += table.Rows[row].Cells[1].Value + "/" + table.Rows[row].Cells[2].Value + " ";
				Tool.Pump(100);
				// allShown holds only when all three rows are displayed, the table fits inside the
				// dialog, and the text of row 0 in columns 4 and 5 fits the width of its column.
				allShown = table.DisplayedRowCount(false) == 3 && table.Bottom <= d.ClientSize.Height;
				foreach (int col in new[] { 4, 5 })
					allShown &= TextRenderer.MeasureText((string)table.Rows[0].Cells[col].Value, table.Columns[col].DefaultCellStyle.Font).Width <= table.Columns[col].Width;
				Tool.Click(d, "onStartTestClick");
				Tool.Get<ComboBox>(d, "LogFilenamePrefixTextBox").Text = log;
				Tool.Click(d, "onStartStopLogClick");
				Tool.Get<TextBox>(d, "TesterNotesTextBox").Text = "fixture A";
				Tool.Click(d, "onAddNoteClick");
				d.IncludeAdditionalDetailsCheckBox.Checked = true;
				Tool.Click(d, "onAdditionalDetailsClick");
				// The test runs until the log reports output 3, with 9000 ms allowed. The elapsed
				// time is read before the test is stopped.
				Tool.PumpUntil(() => d.logViewTextBox.Text.Contains("output 3"), 9000);
				elapsed = d.elapsedTime;
				Tool.Click(d, "onStartTestClick");
				d.Close();
			});
			Tool.Click(form, "onDVTclick");
			Assert.True(form.Enabled);
			Assert.Equal("100001/128 100002/129 100003/130 ", rows);
			Assert.True(allShown);
			// The form is expected to be enabled again once the dialog closes, and elapsedTime
			// must lie between 4 and 9.
			Assert.InRange(elapsed, 4u, 9u);
			Assert.False(dvt.testRunning);
			Assert.Contains("Note: fixture A", dvt.logViewTextBox.Text);
			Assert.Contains("output 3 (channel 5) open, cycle", dvt.logViewTextBox.Text);
			Assert.Contains("■", (string)table.Rows[1].Cells[4].Value);
			// Row 1 (serial 100002) shows the open output both as a ■ in column 4 and as a red
			// dot.
			Assert.Equal(Color.FromArgb(220, 0, 0), Dot(dvt, 1));
			string file = File.ReadAllText(log + ".dat");
			Assert.Contains("Note: fixture A", file);
			Assert.Contains("S/N 100002 SA 129: outputs 004 (seen 004)", file);
			Assert.Contains("Test stopped", file);
		}
	}

	[Fact]
	public void ModulesGoStaleWhenBackToNormalOperation()
	{
		using (Form1 form = Tool.Start()) {
			ChooseMode(form, 2);
			Tool.Click(form, "onDVTclick");
			DVTstatusDialog dvt = form.DVTdialog;
			Assert.True(dvt.Visible);
			Tool.Click(dvt, "onStartTestClick");
			// Mode 2 with one module gives a single row. Its dot is green while the module
			// reports.
			Tool.PumpUntil(() => dvt.nRows == 1, 2500);
			Assert.Equal(Color.FromArgb(0, 200, 0), Dot(dvt, 0));
			// Back in mode 0, a D0 frame goes out and the DVT menu is hidden. The row's dot must
			// turn to (0, 0, 230) within 5000 ms.
			ChooseMode(form, 0);
			Assert.Contains("tool>mod PGN=EF00 SA=250 DA=255 LEN=8 00 D0 FF FF 00 00 FF FF", Tool.Trace());
			Assert.False(Tool.Get<ToolStripMenuItem>(form, "DVTmenuItem").Available);
			Tool.PumpUntil(() => Dot(dvt, 0) == Color.FromArgb(0, 0, 230), 5000);
			Assert.Equal(Color.FromArgb(0, 0, 230), Dot(dvt, 0));
			dvt.Close();
		}
	}

	[Fact]
	public void GangAfterEMCOffersRefreshTestSet()
	{
		using (Form1 form = Tool.Start()) {
			ChooseMode(form, 2);
			Tool.Click(form, "onDVTclick");
			// After the mode 2 dialog has been closed, mode 1 is chosen. The dialog that opens
			// next must offer Refresh Test Set and must open enabled.
			form.DVTdialog.Close();
			ChooseMode(form, 1);
			bool refreshShown = false, enabled = false;
			Tool.WhenShown<DVTstatusDialog>(d => {
				refreshShown = Tool.Get<Button>(d, "RefreshTestSetButton").Visible;
				enabled = d.Enabled;
				d.Enabled = true;   // so that a dialog left disabled still closes
				d.Close();
			});
			Tool.Click(form, "onDVTclick");
			Assert.True(refreshShown);
			Assert.True(enabled);
			Assert.True(form.Enabled);
		}
	}

	[Fact]
	public void ExitClosesTheDVTlog()
	{
		using (Form1 form = Tool.Start()) {
			ChooseMode(form, 2);
			Tool.Click(form, "onDVTclick");
			Tool.Click(form.DVTdialog, "onStartTestClick");
			// A bare prefix is expected to produce emc.dat inside Tool.Dir, and File > Exit must
			// write "Test stopped" into it while a logged test is running.
			Tool.Get<ComboBox>(form.DVTdialog, "LogFilenamePrefixTextBox").Text = "emc";
			Tool.Click(form.DVTdialog, "onStartStopLogClick");
			Tool.Click(form, "onFileExit");
			Assert.Contains("Test stopped", File.ReadAllText(Path.Combine(Tool.Dir, "emc.dat")));
		}
	}

	[Fact]
	public void InductiveModeSendsANewTransientChannel()
	{
		using (Form1 form = Tool.Start()) {
			ChooseMode(form, 4);
			Tool.Click(form, "onDVTclick");
			Assert.True(form.DVTdialog.TransientOutputChan.Visible);
			// Picking index 2 in the transient channel list sends a DD frame to every node that
			// ends with 00 02.
			form.DVTdialog.TransientOutputChan.SelectedIndex = 2;
			Assert.Contains("tool>mod PGN=EF00 SA=250 DA=255 LEN=8 00 DD FF FF 00 02 FF FF", Tool.Trace());
			form.DVTdialog.Close();
		}
	}
}
