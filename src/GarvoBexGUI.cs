/*
 * Helper and event code for the main configuration window. It finds controls by names built from a
 * prefix, a number and a suffix. It saves and loads tagged control values as text .rdm files, and
 * batches stage-2 configuration sends and delayed requests for timers to pick up. It builds
 * fixed-column identity lines for the activity log and switches the DVT test modes. Two other
 * classes sit alongside it: one walks the machine's Ethernet adapters to read their hardware
 * addresses, and the other starts the form with a global exception handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Collections.Generic;

namespace GarvoBex {
    public partial class Form1 : System.Windows.Forms.Form {
		
    // Helper routines
		
		// build an object name from a prefix, number, and suffix (e.g. "Out" + 5 + "Chk")
		private String controlName(String s1, int n, String s2) {
			// The number is spliced between the two parts with no padding, so ("Output", 10,
			// "ChkBox") gives "Output10ChkBox" and ("option", 0, "") gives "option0".
			return String.Format(s1 + "{0}" + s2, n);
		}
		
		// get control I/O control from object name
		private  Control controlNamed(GroupBox g, String s) {
            // Only the group box's direct children are searched by name; a control nested in
            // another container inside it is not found here.
            return g.Controls[s];
		}
		private ComboBox comboBoxNamed(GroupBox g, String s1, int n, String s2) { return (ComboBox)controlNamed(g, controlName(s1, n, s2));}
		private TextBox textBoxNamed(GroupBox g, String s1, int n, String s2) { return (TextBox)controlNamed(g, controlName(s1, n, s2));}
		private CheckBox checkBoxNamed(GroupBox g, String s1, int n, String s2) { return (CheckBox)controlNamed(g, controlName(s1, n, s2)); }
		private RadioButton radioButtonOption(GroupBox g, int n) { return (RadioButton)controlNamed(g, controlName("option", n, "")); }
		
		// set combo box text, directly or by item index
		private void setComboBoxNamed(GroupBox g, String s1, int n, String s2, String s) {
			comboBoxNamed(g, s1, n, s2).Text = s;
        }
		private void setComboBoxNamed(GroupBox g, String s1, int n, String s2, int i) {
			ComboBox cb = comboBoxNamed(g, s1, n, s2);
			// An index past the end of the item list leaves the combo box text unchanged.
			if (i >= cb.Items.Count)
				return;
			cb.Text = (string)cb.Items[i];
        }

		// query/set first checked radio button 
		private int getRadioButtonSelected(System.Windows.Forms.GroupBox g, int n) {
			// Options are named option0 to option(n-1), and the first checked one wins.
			for (int i = 0; i < n; ++i)
				if (radioButtonOption(g, i).Checked)
					return i;
			// With no option checked the result is 0, the same as when the first option is
			// checked.
			return 0;
		}
		private void setRadioButtonSelected(System.Windows.Forms.GroupBox g, int n, int k) {
			// Sets exactly one option when k is in 0..n-1 and clears all of them when k is outside
			// that range.
			for (int i = 0; i < n; ++i)
				radioButtonOption(g, i).Checked = (i == k);
		}
		
		// update title bar to show current config file
		private void updateDialogTitle() {
			Text = dialogTitleBase + " -- " + CurConfigFileName;
		}
		
        // request address claim from all nodes
		private void requestAddrClaim() {
			// The destination 0xFF is the J1939 global address, so every node on the bus is asked
			// for its address claim.
			Module1.issueRequest(0xEE00U, 250, 0xFF);
		}

 		private void sendPWMduty(int i, int duty) {
            sendPWMfreqAndDuty(i, 0, duty);
		}
		private void sendPWMfreq(int i, int freq) {
            sendPWMfreqAndDuty(i, freq, 0xFFFF);
		}
		
        private void sendStage2ConfigParm(int i, bool restart) {
            // Turns one parameter index into a single mask bit: index 3 becomes 0x8.
            sendStage2ConfigParmsByMask(1U << i, restart);
        }


        private void recallCurrent(int opt) {            // opt: 1=cfg, 2=usr, 3=cfg+usr, 4=out
			// While no file has been chosen yet, the name still ends in Untitled.rdm and the user
			// is asked to pick one; otherwise the current file is reloaded with the given option
			// bits.
			if (CurConfigFileName.EndsWith ("Untitled.rdm"))
				readUserSelectedConfigFile(opt);
			else
				loadConfig (CurConfigFileName, opt);
		}

		// get I/O number (Input<n> = -n, Output<n> = n) from control or context menu click
		private int ioNumberFromName(object obj) {
			// A context menu click is traced back to the control that opened the menu, so both
			// paths parse a control name.
			if (obj.GetType().ToString() == "System.Windows.Forms.ToolStripMenuItem") {
				ContextMenuStrip cms = (ContextMenuStrip)((ToolStripItem)obj).GetCurrentParent();
				string nm = cms.SourceControl.Name;
				// Only one digit after the prefix is read, so Output10 needs its own test:
				// "Input3Label" gives -3, "Output4ChkBox" gives 4, "Output10ChkBox" gives 10.
				return nm.StartsWith("Input") ? -Convert.ToInt32(nm.Substring(5, 1), 10) : (nm.StartsWith("Output10") ? 10 : Convert.ToInt32(nm.Substring(6, 1), 10));
			}
			else {
				Control c = (Control)obj;
				String s = c.Name;
				return (s.StartsWith("Input") ? -Convert.ToInt32(s.Substring(5, 1), 10) : (s.StartsWith("Output10") ? 10 : Convert.ToInt32(s.Substring(6, 1), 10)));
			}
		}

		// value or range of values of an encoded nibble
		private  String encodedNibble(byte x) {
			if (x == 15)                                      // top code?
				return "> 119";                               // say it's greater than the limit
			if (x < 8)                                        // low codes are literal values
				return string.Format("{0}", x);               // don't bracket it!
			// Codes 8..14 map to 16-wide bands: code 8 gives 8*16-120 = 8, shown as "8..23", and
			// code 14 gives 104, shown as "104..119", which is why code 15 reads "> 119".
			x = (byte)(x*16 - 120);
			return string.Format("{0}..{1}", x, x + 15);      // display encoded range
		}


		// fire off inquire for current Stage 2 RDM settings
		private void getCurrentStage2Config() {
			// Marks the last parameter index to fetch before polling starts at parameter 0.
			lastParmToGet = 15;
			pollForParm(0, 250, Module1.RDMaddr);
		}


		// clear the module info window
		private void clearModuleInfo() {
			// Resets the module-info timer state and marks the nine low bits of pendingResp as
			// outstanding before the text fields are blanked.
			moduleInfoTimerState = default(ModuleInfoTimerState);
			pendingResp = 0x1ff;
			processorPartNoTextBox.Text = string.Empty;
			ROMverTextBox.Text = string.Empty;
			SAPnumTextBox.Text = string.Empty;
			uniqueIDtextBox.Text = string.Empty;
			HWpartNoTextBox.Text = string.Empty;
			HWrevTextBox.Text = string.Empty;
			mfgDateTextBox.Text = string.Empty;
			SNtextBox.Text = string.Empty;
			SWpartNoTextBox.Text = string.Empty;
			SWverTextBox.Text = string.Empty;
			J1939SAtextBox.Text = string.Empty;
			J1939NAMEtextBox.Text = string.Empty;
			J1939NAMEtextBox.BackColor = System.Drawing.SystemColors.Window;
			J1939NAME_mfgTextBox.Text = string.Empty;
			J1939NAME_ECUtextBox.Text = string.Empty;
			J1939NAME_ECUinstanceTextBox.Text = string.Empty;
			J1939NAME_functionTextBox.Text = string.Empty;
			J1939NAME_functionInstanceTextBox.Text = string.Empty;
			J1939NAME_vehSysTextBox.Text = string.Empty;
			J1939NAME_vehSysInstanceTextBox.Text = string.Empty;
			J1939NAME_industryGroupTextBox.Text = string.Empty;
			NAMEstatusTextBox.Visible = false;
			PollInputsButton.Visible = false;
			configPartNoTextBox.Text = string.Empty;
			configVerTextBox.Text = string.Empty;
			binSNtextBox.Text = string.Empty;
			parmPartNoTextBox.Text = string.Empty;
			parmVerTextBox.Text = string.Empty;
        }


 		// got a pending response -- maybe ready to save to log
        private void gotPendingResp(ushort resp) {
            // pendingSaveIdentityToLog holds one bit per awaited reply, and only replies whose bit
            // is still set are counted.
            if ((pendingSaveIdentityToLog & resp) != 0) {
                pendingSaveIdentityToLog -= resp;
                // The "New" log line is written once, when the last awaited bit has been
                // subtracted.
                if (pendingSaveIdentityToLog == 0)
                    saveIdentityToLog("New", null);
			}
		}


 		// info gathered -- write it to log window and file
		private void saveIdentityToLog(String type, Object sender) {
			// The note dialog appears only for a menu item whose text ends in "with Note"; a null
			// sender, as passed from gotPendingResp, skips it.
			if ((sender != null) && ((ToolStripMenuItem)sender).Text.EndsWith("with Note")) {
			    var noteDialog = new LogWithNoteDialog();
			    noteDialog.ShowDialog();
			    notesForLog = noteDialog.NotesTextBox.Text;
			    noteDialog.Dispose();
			}
			// The first line logged in a session is preceded by a timestamp and opens the log
			// window; later lines skip this.
			if (!logTimestamped) {
				logViewDialog.Show();
				logTimestamped = true;
				DateTime dt = DateTime.Now;
				String s = dt.ToString("HH.mm.ss, MMM d, yyyy");
				logWriter.WriteLine(s);
				logViewData.AppendLine(s);
			}
			String line = type + " : "  + mfgDateTextBox.Text.PadRight(14) + " : " + SAPnumTextBox.Text.PadRight(10) + " : " + SNtextBox.Text.PadRight(22);
			// The unique ID text is split on commas into at most four channel columns, and missing
			// channels are filled with a blank column so later fields stay aligned.
			String[] idArray = uniqueIDtextBox.Text.Split(',');
			for (int i = 0; i < 4; ++i) {
				String chan;
				if (i < idArray.Length)
					chan = " : " + idArray[i].Trim().PadRight(10);
				else
					chan = " :           ";
				line += chan;
			}
			line += " : " + J1939SAtextBox.Text.PadRight(4) + " - " + J1939NAMEtextBox.Text.PadRight(23);
			line += " : " + HWrevTextBox.Text + " : " + SWverTextBox.Text.PadRight(12);
			if (!string.IsNullOrEmpty(notesForLog)) {
				line += " : " + notesForLog;
			}
			// The note applies to one line only and is cleared whether or not it was used.
			notesForLog = "";
			logWriter.WriteLine(line);
			logViewData.AppendLine(line);
			// The whole log buffer is copied into the viewer each time, so the viewer shows every
			// line written this session.
			logViewDialog.logViewTextBox.Text = logViewData.ToString ();
		}


		private void onSaveToLog(Object sender, EventArgs e) {
			saveIdentityToLog("Cur", sender);
		}


        private void onGetConfigButton(Object sender, EventArgs e) {
			getCurrentStage2Config();
		}


        private void onPullupCheckBoxClick(Object sender, EventArgs e) {
			enableSendConfigChangesButton(true);
		}


        private void onStrobeCheckBoxClick(Object sender, EventArgs e) {
			enableSendConfigChangesButton(true);
		}


		private void onAboutMenuItemClick(Object sender, EventArgs e) {
			var aboutBox = new AboutBox();
			aboutBox.ShowDialog (this);
		}


        private void onAllOnOffButtonClick(Object sender, System.EventArgs e) {
			// Buttons whose names end in "OnButton" switch all outputs on; any other sender
			// switches them all off.
			allOutputs(((Control)sender).Name.EndsWith("OnButton"));
		}


		// per-output checkbox changed -- update that output
        private void onOutputCheckBoxClick(Object sender, System.EventArgs e) {
			updateOutput(sender as CheckBox);
		}


		// output config send button clicked -- send changed config
		private void onSendOutputConfigButtonClick(Object sender, System.EventArgs e) {
			// A checksum of 0 is passed here, unlike loadConfig, which passes the checksum
			// returned by loadControls.
			sendChangedConfig(0U);
		}
		
        private void onReloadLastConfigFileMenuClick(Object sender, System.EventArgs e) {
       		// Option 3 reloads both the cfg and usr tagged values.
       		recallCurrent(3);
		}
		 private void onReloadLastOutputsMenuClick(Object sender, System.EventArgs e) {
       		// Option 4 reloads only the output states.
       		recallCurrent(4);
		}


		// 'save current' clicked -- clone of 'File->Save'
		private void onSaveCurrentConfigMenuItemClick(Object sender, EventArgs e) {
			onFileSave(sender, e);
		}


        private void onFileExit(Object sender, System.EventArgs e) {
			Close();
		}


        private void onUnload(Object sender, System.Windows.Forms.FormClosingEventArgs e) {
			// Closing the writer flushes the activity log file before the options are written.
			logWriter.Close();
			if (viewDiagnosticDialog.Visible) {
				DiagnosticTimer.Stop();
			}
			DLAtimer.Stop();
            saveOptions();
		}


        private void ModuleIdentityRefreshAllButton_Click(Object sender, EventArgs e) {
			clearModuleInfo();    // flush display of responses
			// The flag is set before the request goes out so that a claim arriving in reply is
			// taken as the module under test.
			acceptNextAddrClaimAsRDM = true;
			requestAddrClaim();    // request address claims again
		}


        private void onFileOpen(Object sender, EventArgs e) {
			readUserSelectedConfigFile(3);
        }

 		// 'Save Current' from File menu
        private void onFileSave(Object sender, EventArgs e) {
			if (CurConfigFileName.EndsWith ("Untitled.rdm"))
				onFileSaveAs(sender, e);
			else
				saveConfig (CurConfigFileName, true);
        }

 		// Master Pullup Enable Changed
        private void onMasterPullupEnableChange(Object sender, System.EventArgs e) {
			// The low bit follows the menu item's Checked state and the upper 24 bits are all
			// ones.
			uint uiChecked = !masterPullupEnableMenuItem.Checked ? 0xFFFFFF00 : 0xFFFFFF01;
			Module1.issueObtanorCommand(0xBB, 3, uiChecked, 250, Module1.RDMaddr);
		}

 		// Master CAN loopback setting Changed
        private void onCANloopbackForDVTenableChange(Object sender, EventArgs e) {
			saveOptions();
		}

		// switch all outputs on or off
		private void allOutputs(bool b) {
			for (int i = 1; i <= 10; i++) {
                var c = checkBoxNamed(groupBox3, "Output", i, "ChkBox");
				// Only outputs whose state actually differs are changed and sent, so pressing All
				// On twice sends nothing the second time.
				if (c.Checked != b) {
					c.Checked = b;
					updateOutput(c);
				}
            }
        }

		// configure stage-2 module
        private void sendStage2ConfigParmsByMask(uint mask, bool restart) {
			if (mask != 0U) {
				// Bits accumulate until the timer handler consumes them, and the restart request
				// stays set once any caller asks for it.
				uint old = stage2ConfigMask;
                stage2ConfigMask = old | mask;
                stage2ConfigRestart = stage2ConfigRestart || restart;
				// The timer starts only when the mask goes from empty to non-empty, so calls made
				// before it fires are merged into one send.
				if (old == 0U)
					stage2ConfigTimer.Start ();
			}
		}
		
		// enable/disable send parameters changes button 
		private void enableSendConfigChangesButton(bool b) {
			// The Get and Send buttons are kept mutually exclusive: while changes are pending only
			// Send shows, otherwise only Get.
			if (SendOutputConfigChangesButton.Enabled != b) {
                GetConfigButton.Enabled = !b;
                GetConfigButton.Visible = !b;
                SendOutputConfigChangesButton.Enabled = b;
                SendOutputConfigChangesButton.Visible = b;
			}
		}
		
        // change dialog for H/W or OEM part #, or parameter set part # and version
        private void onToolsAdvancedChangeClick(Object sender, EventArgs e) {
            ToolStripItem menuItem = (ToolStripItem)sender;
            string name = menuItem.Name;
            AdvancedModuleIdentityChangeDialog dialog = new AdvancedModuleIdentityChangeDialog();
            dialog.Text = menuItem.Text;
            // ch selects the module item to change; it stays 0 when the menu name matches none of
            // the three prefixes.
            byte ch = 0;
            string oldPvalue = null;
            if (name.StartsWith("changeHW")) {
                dialog.ItemName.Text = "H/W part #:";
                dialog.ItemValueTextBox.Name = "B32_dummy";
                dialog.ItemValueTextBox.Text = HWpartNoTextBox.Text;
                dialog.ItemDesc.Text = "";
                ch = 166;
            }
            else if (name.StartsWith("changeOEM")) {
                dialog.ItemName.Text = "OEM part #:";
                dialog.ItemValueTextBox.Name = "b32_dummy";
                dialog.ItemValueTextBox.Text = OEMpartNoTextBox.Text;
                dialog.ItemDesc.Text = "";
                ch = 169;
            }
            else if (name.StartsWith("changeParmSet")) {
                dialog.ItemName.Text = "Part #:";
                dialog.ItemValueTextBox.Name = "b32_dummy";
                dialog.ItemValueTextBox.Text = parmPartNoTextBox.Text;
                dialog.VerLabel.Visible = true;
                dialog.VerTextBox.Visible = true;
                dialog.VerTextBox.Name = "v16_dummy";
                dialog.VerTextBox.Text = parmVerTextBox.Text;
                dialog.ItemDesc.Text = "";
                ch = 131;
                oldPvalue = parmVerTextBox.Text;
            }
            String oldValue = dialog.ItemValueTextBox.Text;
            dialog.ShowDialog (this);
            // Nothing is sent on Cancel, and the main value and the version are each sent only if
            // their text changed.
            if (dialog.DialogResult == System.Windows.Forms.DialogResult.OK) {
                bool mainChanged = (oldValue != dialog.ItemValueTextBox.Text);
                bool verChanged = (ch == 131) && oldPvalue != dialog.VerTextBox.Text;
				if (mainChanged) {
					uint chg = 0;
					if (Module1.validateNumericTextBox(ref chg, dialog.ItemValueTextBox, null))      // not a number: the module keeps its value
						Module1.issueObtanorCommand(0x13, ch, chg, 250, Module1.RDMaddr);
				}
                if (verChanged) {
                	uint chg = 0;
                    // The version of a parameter set goes out as item 130, next to the part
                    // number's item 131.
                    if (Module1.validateNumericTextBox(ref chg, dialog.VerTextBox, null))
                        Module1.issueObtanorCommand(0x13, 130, chg, 250, Module1.RDMaddr);
                }
                if (mainChanged || verChanged) {
	                // Only the bit for the main item's position in identityItems is marked
	                // pending, even when only the version changed; the timer then waits for the
	                // module's reply.
	                pendingResp = (ushort)(1 << Array.IndexOf(identityItems, ch));
                    moduleInfoTimer.Start();
                }
			}
            dialog.Dispose();
        }

		// Engineering mode -- show extra input
		private void onEngModeChange(Object sender, System.EventArgs e) {
			bool b = engineeringModeToolStripMenuItem.Checked;
			Input7label.Visible = b;
			Input7ValueDisplayBox.Visible = b;
			engineeringModeToolStripItem.Visible = b;
		}

		// timer tick -- request input & diagnostic states, or stop polling
		private void onDiagnosticTimerTick(Object sender, System.EventArgs e) {
            // Polling stops only when the diagnostics window is hidden and the keep-awake option
            // is off; either one keeps the two requests going each tick.
            if (!viewDiagnosticDialog.Visible && !keepRDMAwakeperiodicPollMenuItem.Checked) {
				DiagnosticTimer.Stop();
			}
			else {
				Module1.issueRequest(0xFFD1U, 250, Module1.RDMaddr);
				Module1.issueRequest(0xFFD3U, 250, Module1.RDMaddr);
			}
		}
		
		// File->Save -- serialize tagged control values
		private void saveControls(StreamWriter cfg, String parent, Control.ControlCollection controls, int opt) {// opt: 1=cfg, 2=usr, 4=output, 8=options, 15=all
			// Only group boxes are descended into; each adds ".name" to the path, so a tagged
			// control Out5 in groupBox3 is written as .groupBox3.Out5 = "value".
			foreach (Control item in controls) {
				GroupBox g = item as GroupBox;
				if (g != null)
					saveControls (cfg, parent + "." + g.Name, g.Controls, opt);
				else if (item.Tag == null)
					continue;
				else {
				    string tag = (string)item.Tag;
			        // Each opt bit admits one tag prefix: 1 for cfg, 2 for usr, 4 for o/p and 8
			        // for opt.
			        if ((((opt & 1) != 0) && tag.StartsWith("cfg"))
					 || (((opt & 2) != 0) && tag.StartsWith("usr"))
					 || (((opt & 4) != 0) && tag.StartsWith("o/p"))
					 || (((opt & 8) != 0) && tag.StartsWith("opt"))) {
                        // A tag ending in "chk" marks a CheckBox, whose Checked state is saved as
                        // true or false instead of its text.
                        String value = (tag.EndsWith ("chk")? (((CheckBox)item).Checked ? "true" : "false"): item.Text);
					    cfg.Write("{0}.{1} = \"{2}\"", parent, item.Name, value);
						cfg.WriteLine();
					}
				}
            }
        }
		
		// save current config to file given filename
		private void saveConfig(String filename, bool audibleAlert) {
            // The file is overwritten, not appended to.
            StreamWriter cfg = new StreamWriter(filename, false, System.Text.Encoding.ASCII);
			// Option 7 writes the cfg, usr and o/p tagged controls; stage-2 parameters 7 to 15
			// follow.
			saveControls(cfg, "", Controls, 7);
			for (int i = 7; i <= 15; i++)
				saveStage2Parm (cfg, i);
			cfg.Close();
			if (audibleAlert)
				System.Media.SystemSounds.Asterisk.Play();
		}


		// load config from file given filename
		private void loadConfig(String filename, int opt) {	// opt: 1=cfg, 2=usr, 3=cfg+usr, 4=out
			// The file is read as ASCII, the same encoding saveConfig writes.
			StreamReader cfg = new StreamReader(filename, System.Text.Encoding.ASCII);
			uint checksum = loadControls(cfg, Controls, opt);
			cfg.Close();
			// The configuration is sent to the module only when the cfg bit is set; loading only
			// usr values or outputs sends nothing here.
			if ((opt & 1) != 0)
				sendChangedConfig(checksum);        // apply straight away, possibly with checksum restart
		}


		// open up select a path and open that path to a .rdm file and restore its contents
		private void readUserSelectedConfigFile(int opt) {			// "File->Load $config"
			OpenFileDialog fd = new System.Windows.Forms.OpenFileDialog();
			fd.Filter = "CM0410 config files (*.rdm)|*.rdm";
			if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				String filename = fd.FileName;
				// The name is recorded before loading, so the title and later reloads use the new
				// file; a cancelled dialog changes nothing.
				CurConfigFileName = filename;
				loadConfig(filename, opt);
				updateDialogTitle();
			}
		}


		// "File->Save As $config"
		private void onFileSaveAs(Object sender, EventArgs e) {
			SaveFileDialog fd = new System.Windows.Forms.SaveFileDialog();
			fd.Filter = "CM0410 config files (*.rdm)|*.rdm";
			if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				String filename = fd.FileName;
				CurConfigFileName = filename;
				// Saving through the dialog stays silent, while File->Save plays the asterisk
				// sound.
				saveConfig(filename, false);         // don't alert
				updateDialogTitle();
			}
		}


		// "View->Module Activity Log"
		private void onViewModuleIdentityLogClick(Object sender, EventArgs e) {
				logViewDialog.Visible = !logViewDialog.Visible;
		}

		private String getPathFromRegistry(Microsoft.Win32.RegistryKey root, String key, String name) { 
			String path = "";
			// If the subkey is missing the result is an empty string; if the value is missing the
			// cast yields null.
			RegistryKey regk = root.OpenSubKey(key);
			if (regk != null) {
				path = (String)regk.GetValue (name);
				regk.Close ();
			}
			// The root key passed in is closed here too, after the subkey.
			root.Close ();
			return path;
		}
		 
		private String createFolder(String dirName, String folderName) {
			String dirPath = Path.Combine (dirName, folderName);
			// Directory.CreateDirectory does nothing when the folder already exists, so this is
			// safe to call on every start.
			Directory.CreateDirectory (dirPath);
			return dirPath;
		}


		private String getPathToToolSettings() {
			// start in PF subfolder "My Doc/Documents" (Vista+) or "My Doc/My Documents" (XP) of user
			String PFpath = createFolder (getPathFromRegistry (Registry.CurrentUser, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Folders", "Personal"), "Example Controls");
			return createFolder (PFpath, "CM0410 config tool");
		}


        private void onToolsOptionsClick(Object sender, EventArgs e) {
			if (optionsDialog.ShowDialog () == System.Windows.Forms.DialogResult.OK) {
				saveOptions ();
				// The options file is rewritten first, then the input display format is reread
				// from the accepted dialog.
				getAINformatFromOptionsDialog ();
			}
        }
		
		// save non-control-related options
		private void saveOptions() {
            StreamWriter cfg = new StreamWriter(optionsFilename, false, System.Text.Encoding.ASCII);
			// The DVT check states are copied into the Options dictionary first, so they are
			// written with the other Opt<key> lines.
			Options["IncludeDVTdetails"] = (DVTdialog.IncludeAdditionalDetailsCheckBox.Checked? "1": "0");
			Options["CANloopbackForDVT"] = (CANloopbackForDVTmenuItem.Checked? "1": "0");
			foreach(var item in Options) {
				cfg.Write("Opt<{0}> = {1}", item.Key, item.Value);
				cfg.WriteLine();
			}
			// Option 8 adds the options dialog's controls tagged opt after the dictionary lines.
			saveControls(cfg, "", optionsDialog.Controls, 8);
			cfg.Close();
		}
        private void onKeepAliveClick(Object sender, EventArgs e) {
            // Only turning the option on starts the timer; turning it off is handled by the tick
            // handler, which stops the timer itself.
            if (keepRDMAwakeperiodicPollMenuItem.Checked)
                DiagnosticTimer.Start();
        }

		private void recordDVTmode(int i) {
			curDVTmodeMenuItem.Checked = false;
			// The item name is built as "DVTmode0" + i + "MenuItem", so mode 2 looks up
			// DVTmode02MenuItem.
			ToolStripMenuItem item = (ToolStripMenuItem)DVTmodeMenuItem.DropDownItems[controlName("DVTmode0", i, "MenuItem")];
			curDVTmodeMenuItem = item;
			item.Checked = true;
			DVTmode = (DVTmodeType)i;
			// The DVT dialog is told about the mode only for modes other than Normal.
			if (DVTmode != DVTmodeType.Normal)
				DVTdialog.setMode(DVTmode);
		}
        private void onDVTmodeChange(Object sender, EventArgs e) {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
			int i = Convert.ToInt32((String)item.Tag, 10);
			// Clicking the mode already selected keeps it checked, and nothing is sent or saved.
			if (item == curDVTmodeMenuItem)
				curDVTmodeMenuItem.Checked = true;
			else {
				recordDVTmode(i);
			   	// The mode is stored as its integer value and the options file is rewritten at
			   	// once, before the command goes to the module.
			   	Options ["DVTmode"] = ""+(int)DVTmode;
				saveOptions ();
				DVTdialog.issueModeChangeCommand((byte)i, 0xff);
			}
			// The DVT menu is shown only for modes whose enum values lie from Gang to Inductive.
			bool showDVTmenu = DVTmode >= DVTmodeType.Gang && DVTmode <= DVTmodeType.Inductive;
			DVTmenuItem.Visible = showDVTmenu;
		}
        private void onDVTclick(Object sender, EventArgs e) {
			bool showChanNumber = (DVTmode == DVTmodeType.Inductive);
			DVTdialog.TransientOutputChanLabel.Visible = showChanNumber;
			DVTdialog.TransientOutputChan.Visible = showChanNumber;
            switch (DVTmode) {
			// Gang mode runs the status dialog modally with the three main group boxes hidden, and
			// shows them again once it closes.
			case DVTmodeType.Gang:
				DVTdialog.Text = "CM0410 DVT Status -- Gang Mode";
				groupBox1.Visible=false;
				groupBox2.Visible=false;
				groupBox3.Visible=false;
				DVTdialog.ShowDialog(this);
				groupBox1.Visible=true;
				groupBox2.Visible=true;
				groupBox3.Visible=true;
				break;
			case DVTmodeType.EMC:
				DVTdialog.Text = "CM0410 DVT Status -- EMC Mode";
				DVTdialog.Show();
				break;
			case DVTmodeType.ESD:
				DVTdialog.Text = "CM0410 DVT Status -- ESD Mode";
				DVTdialog.Show();
				break;
			case DVTmodeType.Inductive:
				DVTdialog.Text = "CM0410 DVT Status -- Inductive Transient Mode";
				DVTdialog.Show();
				break;
			}
		}


		public void enqueueDelayedRequest(uint v, uint delay) {
			// The key is the due time, now plus the delay.
			uint delayedEvent = Module1.now() + delay;
			// Keys must be unique, so a request due at the same moment moves one unit later: two
			// requests queued for time 500 get keys 500 and 501.
			while (delayedEventQueue.ContainsKey(delayedEvent))
				++delayedEvent;
			delayedEventQueue.Add (delayedEvent, v);
			// The timeout handler is run at once with null arguments, so the queue is checked
			// right after the addition.
			onDelayedEventTimeout(null, null);
		}
		
		public void issueDelayedObtanorRequest(byte d0, byte d1, byte sa, byte da, uint delay) {
			// The four bytes are packed high to low: d0=0x12, d1=0x34, sa=0x56, da=0x78 gives
			// 0x12345678.
			enqueueDelayedRequest(((((uint)d0 << 8) | d1) << 8 | sa) << 8 | da, delay);
		}

		// release dialogs, then the form
		protected override void Dispose(bool disposing) {
			if (disposing) {
				try {
					// The dialogs are released inside try, so the form itself is still disposed in
					// finally if that throws.
					DisposeDialogs();
				}
				finally {
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}
        
    }

}

/// <summary>
/// Walks the machine's network interfaces one Ethernet adapter at a time; the caller must call
/// nextAdaptor before getMAC to position on an adapter.
/// </summary>
public class MyMACinfo {
  public System.Net.NetworkInformation.NetworkInterface adaptor;
  public System.Collections.IEnumerator iter;
  public System.Net.NetworkInformation.NetworkInterface[] nics;
  public bool more;

  public MyMACinfo() {
        // The interface list is taken once, when the object is built.
        nics = NetworkInterface.GetAllNetworkInterfaces();
        iter = nics.GetEnumerator();
  }

  public bool nextAdaptor() {
    // Interfaces that are not Ethernet are skipped; the result is false, and more is left false,
    // once the list is used up.
    more = iter.MoveNext();
    while (more) {
      adaptor = (NetworkInterface)iter.Current;
      if (adaptor.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
        return true;
      more = iter.MoveNext();
    }
    return false;
  }

  public long getMAC() {
    long val = 0;
    // When no adapter is current, before the first nextAdaptor call or after the list runs out,
    // the result is 0.
    if (more) {
        byte[] bytes = adaptor.GetPhysicalAddress().GetAddressBytes();
        for (int i = 0; i < bytes.Length; ++i)
        val =  bytes[i] | (val<<8);
    }
    return val;
  }
}

       
class App {
    [STAThread]
    public static void Main() {
        // The handler is attached before Run, so it covers exceptions raised on the UI thread from
        // the start.
        Application.ThreadException += OnUnhandled;
        Application.Run(new GarvoBex.Form1());
    }

    public static void OnUnhandled(Object sender, System.Threading.ThreadExceptionEventArgs e) {
        MessageBox.Show(e.Exception.Message, "Global Exception");
        // After showing the message the handler ends the message loop, and with it the
        // application.
        Application.ExitThread();
    }
}
