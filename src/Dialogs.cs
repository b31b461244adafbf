/*
 * Builds the small WinForms dialogs in code. Modal dialogs call fixedDialog after adding their own
 * controls; it adds an OK button, plus Cancel if asked, on the bottom row and fixes the size,
 * border and start position. The log and diagnostics windows are modeless: their FormClosing goes
 * to Module1.closeModelessDialog. OptionsDialog remembers its selection each time it is shown and
 * restores it unless closed with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarvoBex {
	/// <summary>
	/// The values run 0 to 4 in this order, the same order as the DVT mode menu entries tagged "0"
	/// to "4".
	/// </summary>
	public enum DVTmodeType { Normal, Gang, EMC, ESD, Inductive }

	public enum ModuleInfoTimerState { }

	// Help->About
	public class AboutBox : Form {
		public AboutBox() {
			Label label = new Label();
			label.Location = new Point(20, 20);
			label.Size = new Size(260, 40);
			label.Text = Application.ProductName + "\nVersion " + Application.ProductVersion;
			Controls.Add(label);
			Dialogs.fixedDialog(this, "About " + Application.ProductName, 300, 110, 110);
		}
	}

	static class Dialogs {
		// a fixed-size dialog with an OK button (and Cancel beside it at cancelX, if any) on its last row
		public static void fixedDialog(Form dialog, string text, int width, int height, int okX, int cancelX = 0) {
			Button ok = new Button();
			ok.DialogResult = DialogResult.OK;
			// The buttons sit 40 pixels above the bottom of the client area. For example, the
			// About box is 110 high, so its OK is at y = 70.
			ok.Location = new Point(okX, height - 40);
			ok.Text = "OK";
			dialog.Controls.Add(ok);
			// Because AcceptButton and CancelButton are set, Enter presses OK and Esc presses
			// Cancel. Each button's DialogResult closes a modal dialog with that result.
			dialog.AcceptButton = ok;
			// A cancelX of 0 means no Cancel button, so a Cancel at x = 0 cannot be asked for.
			if (cancelX != 0) {
				Button cancel = new Button();
				cancel.DialogResult = DialogResult.Cancel;
				cancel.Location = new Point(cancelX, height - 40);
				cancel.Text = "Cancel";
				dialog.Controls.Add(cancel);
				dialog.CancelButton = cancel;
			}
			dialog.ClientSize = new Size(width, height);
			dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
			dialog.MaximizeBox = dialog.MinimizeBox = false;
			dialog.StartPosition = FormStartPosition.CenterParent;
			dialog.Text = text;
		}
	}

	// View->module identity log (modeless: closing hides it)
	public class LogViewDialog : Form {
		public TextBox logViewTextBox = new TextBox();

		public LogViewDialog() {
			logViewTextBox.Name = "logViewTextBox";
			logViewTextBox.Multiline = true;
			logViewTextBox.ReadOnly = true;
			logViewTextBox.ScrollBars = ScrollBars.Both;
			logViewTextBox.WordWrap = false;
			logViewTextBox.Font = new Font(FontFamily.GenericMonospace, 8.25F);
			logViewTextBox.Dock = DockStyle.Fill;
			Controls.Add(logViewTextBox);
			ClientSize = new Size(900, 300);
			Text = "Module identity log";
			FormClosing += (sender, e) => Module1.closeModelessDialog(this, e);
		}
	}

	// note added to the identity log line
	public class LogWithNoteDialog : Form {
		public TextBox NotesTextBox = new TextBox();

		public LogWithNoteDialog() {
			NotesTextBox.Location = new Point(15, 15);
			NotesTextBox.Size = new Size(370, 20);
			Controls.Add(NotesTextBox);
			Dialogs.fixedDialog(this, "Note for the log", 400, 85, 160);
		}
	}

	// Tools->Options: the 'opt'-tagged controls are saved in the options file
	public class OptionsDialog : Form {
		public ComboBox AINformatListBox = new ComboBox();

		public OptionsDialog() {
			Label label = new Label();
			label.Location = new Point(15, 18);
			label.Size = new Size(140, 20);
			label.Text = "Analog input display:";
			AINformatListBox.Name = "AINformatListBox";
			AINformatListBox.Tag = "opt";
			AINformatListBox.DropDownStyle = ComboBoxStyle.DropDownList;
			AINformatListBox.Items.AddRange(new object[] { "0.00 V", "0.000 V", "0 mV" });
			AINformatListBox.SelectedIndex = 0;
			AINformatListBox.Location = new Point(160, 15);
			Controls.Add(label);
			Controls.Add(AINformatListBox);
			Dialogs.fixedDialog(this, "Options", 300, 95, 60, 160);
			// Cancel leaves the options as they were when the dialog opened
			int shownIndex = 0;
			// For example, the dialog opens on index 1 and the user picks 2. Cancel or the close
			// box puts back 1, while OK keeps 2.
			VisibleChanged += (sender, e) => {
				if (Visible)
					shownIndex = AINformatListBox.SelectedIndex;
				else if (DialogResult != DialogResult.OK)
					AINformatListBox.SelectedIndex = shownIndex;
			};
		}
	}

	// Engineering test->View diagnostics (modeless: closing hides it)
	public class ViewDiagnosticsDialog : Form {
		public TextBox diagnosticsTextBox = new TextBox(), inputStatesTextBox = new TextBox();

		public ViewDiagnosticsDialog() {
			foreach (TextBox box in new[] { diagnosticsTextBox, inputStatesTextBox }) {
				box.Multiline = true;
				box.ReadOnly = true;
				box.Font = new Font(FontFamily.GenericMonospace, 8.25F);
				box.Dock = DockStyle.Top;
				box.Height = 210;
				Controls.Add(box);
			}
			// The two boxes start 210 high, then the inputs box drops to 40, so 210 + 40 fills the
			// 250-high client area.
			inputStatesTextBox.Height = 40;
			ClientSize = new Size(520, 250);
			Text = "Diagnostics";
			FormClosing += (sender, e) => Module1.closeModelessDialog(this, e);
		}
	}

	public class ReadWriteEEPROMdialog : Form { }

	public class ReadMemDialog : Form { }
}
