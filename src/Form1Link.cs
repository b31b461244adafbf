using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GarvoBex {
	public partial class Form1 {

		// identity items (obtanor cmd 0x13) asked for by bits 0..8 of pendingResp
		private static readonly byte[] identityItems = { 161, 171, 169, 166, 163, 173, 175, 133, 131 };

		// J1939 manufacturer code of the CM0410's maker, for its temporary and undefined NAMEs
		private const int mfgCode = 673;

		// read every waiting message and hand each to what it updates
		private void onDLAtimerTick(Object sender, EventArgs e) {
			// A negative count from readMessage means no message is waiting and ends the loop; a
			// count below the length a branch needs skips that message.
			byte[] data = new byte[32];
			uint pgn;
			byte sa, da;
			int n;
			while ((n = Module1.readMessage(out pgn, out sa, out da, data)) >= 0) {
				// Address claims, obtanor replies to 250 and the two DVT reports are taken from
				// any source. Everything after the continue is only from RDMaddr. The three
				// configurable PGNs in stage2Parm are tested before the fixed 0xFFD1 and 0xFFD3,
				// so a configured PGN equal to one of those wins.
				if (pgn == 0xEE00 && n >= 8)
					onAddrClaim(sa, data);
				else if (pgn == 0xEF00 && da == 250 && n >= 8)
					onObtanorReply(sa, data);
				else if (pgn == 0xFFD5 && n >= 20)
					DVTdialog.onDVTreport(sa, data);
				else if (pgn == 0xFFD6 && n >= 8)
					DVTdialog.onDVTdetail(sa, data);
				else if (sa != Module1.RDMaddr || n < 8)
					continue;
				else if (pgn == stage2Parm[8])
					onInputReport(1, 4, data);
				else if (pgn == stage2Parm[9])
					onInputReport(5, 3, data);
				else if (pgn == stage2Parm[10])
					onOutputStatusReport(data);
				else if (pgn == 0xFFD1)
					onDiagnosticsReport(data);
				else if (pgn == 0xFFD3)
					onInputStatesReport(data);
			}
		}

		// address claim: the module's SA and NAME, then ask for its identity items
		private unsafe void onAddrClaim(byte sa, byte[] data) {
			// Only the first claim after a refresh is taken as the module's; later claims are
			// ignored until ModuleIdentityRefreshAllButton_Click sets the flag again.
			if (!acceptNextAddrClaimAsRDM)
				return;
			acceptNextAddrClaimAsRDM = false;
			Module1.RDMaddr = sa;
			J1939NAME name = new J1939NAME();
			fixed (byte* p = data) {
				name.fromBuffer(p);
				J1939NAMEtextBox.Text = name.toString(p);
			}
			J1939SAtextBox.Text = sa.ToString();
			uniqueIDtextBox.Text = name.identity.ToString();
			J1939NAME_mfgTextBox.Text = name.manufacturer.ToString();
			J1939NAME_ECUtextBox.Text = name.identity.ToString();
			J1939NAME_ECUinstanceTextBox.Text = name.ECUinstance.ToString();
			J1939NAME_functionTextBox.Text = name.function.ToString();
			J1939NAME_functionInstanceTextBox.Text = name.functionInstance.ToString();
			J1939NAME_vehSysTextBox.Text = name.vehicleSystem.ToString();
			J1939NAME_vehSysInstanceTextBox.Text = name.vehicleSystemInstance.ToString();
			J1939NAME_industryGroupTextBox.Text = name.industryGroup.ToString();
			// Temporary takes precedence over undefined in both colour and text. The status box
			// still gets "Undefined NAME" when neither holds, but it is hidden then.
			bool temp = name.isTempNAME(mfgCode), undefined = name.isUndefinedNAME(mfgCode);
			J1939NAMEtextBox.BackColor = temp ? Color.Yellow : (undefined ? Color.Orange : SystemColors.Window);
			NAMEstatusTextBox.Text = temp ? "Temporary NAME" : "Undefined NAME";
			NAMEstatusTextBox.Visible = temp || undefined;
			PollInputsButton.Visible = true;
			// The whole log text is searched, so a NAME logged earlier in this session is not
			// logged again.
			if (!logViewData.ToString().Contains(J1939NAMEtextBox.Text))
				pendingSaveIdentityToLog = 0x1ff;        // not seen before: log it once all nine items are in
			// The identity requests and the parm poll 0..15 both start from here. Each depends on
			// RDMaddr, which was set above.
			moduleInfoTimer.Start();
			getCurrentStage2Config();
		}

		// ask for each identity item still pending
		private void onModuleInfoTimerTick(Object sender, EventArgs e) {
			// The tick is one-shot. Each pending item i is queued with a delay of 10*i, so the
			// requests are spread out; for example, item 169 (bit 2) goes after 20.
			moduleInfoTimer.Stop();
			for (int i = 0; i < identityItems.Length; i++)
				if ((pendingResp & (1 << i)) != 0)
					issueDelayedObtanorRequest(0x13, identityItems[i], 250, Module1.RDMaddr, (uint)(10 * i));
		}

		private unsafe void onObtanorReply(byte sa, byte[] data) {
			uint value, aux;
			fixed (byte* p = data) {
				// Bytes 2..5 hold the value and bytes 6..7 the aux, most significant byte first.
				value = Module1.getUlongMSB(p + 2);
				aux = Module1.get2byteMSB(p + 6);
			}
			if (sa != Module1.RDMaddr)
				return;
			// Parm numbers are below 16 and identity items are 131 or above, so a 0x20 reply never
			// also matches an identity item.
			if (data[0] == 0x20 && data[1] < 16)
				onParmReply(data[1], value);
			int bit = Array.IndexOf(identityItems, data[1]);
			if (data[0] != 0x13 || bit < 0)
				return;
			string v = Module1.formatNumber(value, 0xFFFFFFFF, true), a = Module1.formatNumber(aux, 0xFFFF, true);
			switch (data[1]) {
			case 161: processorPartNoTextBox.Text = v; ROMverTextBox.Text = a; break;
			case 171: SAPnumTextBox.Text = v; binSNtextBox.Text = a; break;
			case 169: OEMpartNoTextBox.Text = v; break;
			case 166: HWpartNoTextBox.Text = v; HWrevTextBox.Text = a; break;
			case 163: mfgDateTextBox.Text = v; break;
			case 173: SNtextBox.Text = v; break;
			case 175: SWpartNoTextBox.Text = v; SWverTextBox.Text = a; break;
			case 133: configPartNoTextBox.Text = v; configVerTextBox.Text = a; break;
			// 0xFFFF means no version and gives an empty box. Otherwise the version is in
			// hundredths: 123 shows as "1.23", with a point whatever the user's culture.
			case 131: parmPartNoTextBox.Text = v; parmVerTextBox.Text = (aux == 0xFFFF) ? "" : (aux / 100.0).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); break;
			}
			// Clearing the bit stops the next module-info tick from asking again, and the reply
			// also counts toward the pending log entry.
			pendingResp &= (ushort)~(1 << bit);
			gotPendingResp((ushort)(1 << bit));
		}

		// send each queued request whose time has come, then wait for the next
		private void onDelayedEventTimeout(Object sender, EventArgs e) {
			uint now = Module1.now();
			// Due times are compared as a signed difference, so "due" still works once the uint
			// clock wraps.
			while (delayedEventQueue.Count > 0 && (int)(delayedEventQueue.Keys[0] - now) <= 0) {
				uint v = delayedEventQueue.Values[0];
				delayedEventQueue.RemoveAt(0);
				// v packs d0, d1, sa, da from the high byte down, as issueDelayedObtanorRequest
				// builds it.
				Module1.issueObtanorRequest((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
			}
			delayedEventTimer.Stop();
			if (delayedEventQueue.Count > 0) {
				// The timer interval must be at least 1, so a request due right now still gets a
				// short wait rather than an error.
				delayedEventTimer.Interval = Math.Max(1, (int)(delayedEventQueue.Keys[0] - now));
				delayedEventTimer.Start();
			}
		}

		// the analog inputs' display format from the options: number format and unit
		private void getAINformatFromOptionsDialog() {
			// Word 0 is the number format and word 1 the unit. onInputReport reads both, so the
			// option text needs at least two space-separated words.
			Stage2AINformat = optionsDialog.AINformatListBox.Text.Split(' ');
		}

		// restore the tagged controls that saveControls wrote; returns the checksum of the configuration read
		private uint loadControls(StreamReader cfg, Control.ControlCollection controls, int opt) {
			uint checksum = 0;
			string line;
			while ((line = cfg.ReadLine()) != null) {
				int eq = line.IndexOf(" = \"");
				uint parm = 0;
				// Parm lines count only with option bit 1 and only when parseUlong returns 1. The
				// index is the text between the 11-character "Stage2Parm<" and '>': "Stage2Parm<9>
				// = 0x0000FFE3" sets parm 9 to 0xFFE3 and adds it to the checksum.
				if (((opt & 1) != 0) && line.StartsWith("Stage2Parm<") && Module1.parseUlong(ref parm, line.Substring(line.IndexOf('=') + 1)) == 1) {
					stage2Parm[Convert.ToInt32(line.Substring(11, line.IndexOf('>') - 11), 10)] = parm;
					checksum += parm;
				}
				// Control lines are the ones saveControls writes: a leading '.', then ` = "`, then
				// a closing quote.
				if (!line.StartsWith(".") || eq < 0 || !line.EndsWith("\""))
					continue;
				string[] path = line.Substring(1, eq - 1).Split('.');
				// The value is the text between the quotes. For `.a = "b"`, eq is 2, so the value
				// starts at 6 with length 8-2-5=1, giving "b".
				string value = line.Substring(eq + 4, line.Length - eq - 5);
				Control c = null;
				Control.ControlCollection cc = controls;
				// A missing name at any level gives null, and such a line is skipped.
				foreach (string name in path) {
					c = (cc == null) ? null : cc[name];
					cc = (c == null) ? null : c.Controls;
				}
				string tag = (c == null) ? null : c.Tag as string;
				if (tag == null)
					continue;
				if ((((opt & 1) != 0) && tag.StartsWith("cfg"))
				 || (((opt & 2) != 0) && tag.StartsWith("usr"))
				 || (((opt & 4) != 0) && tag.StartsWith("o/p"))
				 || (((opt & 8) != 0) && tag.StartsWith("opt"))) {
					if (tag.EndsWith("chk")) {
						CheckBox box = (CheckBox)c;
						bool was = box.Checked;
						box.Checked = (value == "true");
						if (tag.StartsWith("o/p") && box.Checked != was)
							updateOutput(box);          // an output's state goes to the module too
					}
					else
						c.Text = value;
					// Any applied 'cfg' line, or any nonzero Stage2Parm value, makes the checksum
					// nonzero. sendChangedConfig then asks for a restart along with the parms that
					// differ.
					if (tag.StartsWith("cfg"))
						foreach (char ch in line)
							checksum += ch;
				}
			}
			return checksum;
		}

		// stage-2 parms: as the tool would have them (the dialogs' values for 7..15), and as the module holds them
		private readonly uint[] stage2Parm = { 0, 0, 0, 0, 0, 0, 0, 0xFFE0, 0xFFE2, 0xFFE3, 0xFFE4, 0, 0, 0, 0, 0 };
		/// <summary>
		/// These are the values last reported by or sent to the module. They start at zero, so
		/// before the first read every nonzero parm counts as changed.
		/// </summary>
		private readonly uint[] moduleParm = new uint[16];

		// the parm that the 'cfg' controls make (0..6), or the dialogs' value (7..15)
		private uint configParm(int p) {
			// Inputs 1..6 layout: bits 0..7 type code (0 if the name is unknown), bits 8..15
			// filter code, bit 16 pullup (inputs 2..4), bits 20 and up wetting index (input 1).
			// For example, type 2, filter 3 and pullup give 0x00010302. A SelectedIndex of -1
			// counts as 0.
			if (p < 6) {
				int n = p + 1, type;
				uint v = inputTypeName2Code.TryGetValue(comboBoxNamed(groupBox2, "Input", n, "TypeListBox").Text, out type) ? (uint)type : 0;
				v |= filterIndex2Code[Math.Max(0, comboBoxNamed(groupBox2, "Input", n, "Filter").SelectedIndex)] << 8;
				if (n >= 2 && n <= 4 && checkBoxNamed(groupBox2, "Input", n, "PullupCheckBox").Checked)
					v |= 1u << 16;
				if (n == 1)
					v |= (uint)Math.Max(0, Input1WettingListBox.SelectedIndex) << 20;
				return v;
			}
			if (p == 6) {
				// Two bits per output, with output n at bit 2n-2 (bits 0..19), and the strobe bits
				// of outputs 1, 3 and 5 at 20..22. For example, output 3 with type index 2 gives
				// 0x20.
				uint v = 0;
				for (int i = 1; i <= 10; i++)
					v |= (uint)Math.Max(0, comboBoxNamed(groupBox3, "Output", i, "TypeListBox").SelectedIndex) << (2 * i - 2);
				CheckBox[] strobes = { Output1StrobeChkbox, Output3StrobeChkbox, Output5StrobeChkbox };
				for (int k = 0; k < 3; k++)
					if (strobes[k].Checked)
						v |= 1u << (20 + k);
				return v;
			}
			return stage2Parm[p];
		}

		// a parm from the module into the controls that show it
		private void showParm(int p, uint v) {
			// Both copies are set, so a value shown from the module never counts as changed.
			stage2Parm[p] = moduleParm[p] = v;
			if (p < 6) {
				int n = p + 1, index;
				string name;
				comboBoxNamed(groupBox2, "Input", n, "TypeListBox").Text = inputTypeCode2Name.TryGetValue((int)(v & 0xFF), out name) ? name : "";
				setComboBoxNamed(groupBox2, "Input", n, "Filter", filterCode2Index.TryGetValue((v >> 8) & 0xFF, out index) ? index : 0);
				if (n >= 2 && n <= 4)
					checkBoxNamed(groupBox2, "Input", n, "PullupCheckBox").Checked = (v & (1u << 16)) != 0;
				if (n == 1)
					setComboBoxNamed(groupBox2, "Input", 1, "WettingListBox", (int)((v >> 20) & 0xF));
			}
			else if (p == 6) {
				for (int i = 1; i <= 10; i++)
					setComboBoxNamed(groupBox3, "Output", i, "TypeListBox", (int)((v >> (2 * i - 2)) & 3));
				Output1StrobeChkbox.Checked = (v & (1u << 20)) != 0;
				Output3StrobeChkbox.Checked = (v & (1u << 21)) != 0;
				Output5StrobeChkbox.Checked = (v & (1u << 22)) != 0;
			}
		}

		// send the parms marked in stage2ConfigMask, then the restart if asked for
		private void onStage2ConfigTimerTick(Object sender, EventArgs e) {
			for (int p = 0; p < 16; p++)
				if ((stage2ConfigMask & (1u << p)) != 0) {
					// The module's copy is updated as the command goes out, not when the module
					// confirms it.
					Module1.issueObtanorCommand(0x20, (byte)p, stage2Parm[p], 250, Module1.RDMaddr);
					moduleParm[p] = stage2Parm[p];
				}
			if (stage2ConfigRestart)
				Module1.issueObtanorCommand(0x21, 0, 0xFFFFFFFF, 250, Module1.RDMaddr);
			// Clearing the mask lets the next sendStage2ConfigParmsByMask start the timer again.
			stage2ConfigMask = 0;
			stage2ConfigRestart = false;
			stage2ConfigTimer.Stop();
		}

		private void pollForParm(ushort parm, byte sa, byte da) {
			// Only a reply for this parm continues the chain, so exactly one parm request is
			// outstanding at a time.
			nextParmExpected = parm;
			Module1.issueObtanorRequest(0x20, (byte)parm, sa, da);
		}

		// a parm's value from the module: show it and ask for the next
		private void onParmReply(int p, uint value) {
			// A reply for any other parm is ignored and does not advance the chain.
			if (p != nextParmExpected)
				return;
			showParm(p, value);
			if (p < lastParmToGet)
				pollForParm((ushort)(p + 1), 250, Module1.RDMaddr);
			else
				enableSendConfigChangesButton(false);    // the screen holds the module's values again
		}

		// send the parms that differ from the module's, restarting it where the checksum asks for it
		private void sendChangedConfig(uint checksum) {
			uint[] values = new uint[16];
			for (int p = 0; p < 16; p++)
				values[p] = configParm(p);
			// Parms 7..15 come back unchanged from stage2Parm; they are sent only when they differ
			// from moduleParm.
			sendChangedParms(0, checksum != 0, values);
			enableSendConfigChangesButton(false);
		}

		// parms first.. set to values: send those that differ from the module's
		private void sendChangedParms(int first, bool restart, params uint[] values) {
			uint mask = 0;
			for (int k = 0; k < values.Length; k++) {
				// stage2Parm takes every value, even when it is equal. The mask covers bits
				// first..first+count-1; for example, first 12 with three values gives at most
				// 0x7000.
				stage2Parm[first + k] = values[k];
				if (values[k] != moduleParm[first + k])
					mask |= 1u << (first + k);
			}
			sendStage2ConfigParmsByMask(mask, restart);
		}

		private void saveStage2Parm(StreamWriter cfg, int i) {
			// This writes lines such as "Stage2Parm<9> = 0x0000FFE3", which loadControls reads
			// back.
			cfg.WriteLine("Stage2Parm<{0}> = 0x{1:X8}", i, stage2Parm[i]);
		}

		// Tools->CAN messages: the PGNs and report rates (parms 7..11)
		private void onToolsCANmessagesClick(Object sender, EventArgs e) {
			CANmsgEditor dialog = new CANmsgEditor();
			TextBox[] pgns = { dialog.B16_FFE0, dialog.B16_FFE2, dialog.B16_FFE3, dialog.B16_FFE4 };
			NumericUpDown[] rates = { dialog.FFE2_rate, dialog.FFE3_rate, dialog.FFE4_rate };
			for (int k = 0; k < 4; k++)
				pgns[k].Text = string.Format("0x{0:X4}", stage2Parm[7 + k]);
			for (int k = 0; k < 3; k++)
				rates[k].Value = ((stage2Parm[11] >> (8 * k)) & 0xFF) * 10;
			if (dialog.ShowDialog(this) == DialogResult.OK) {
				uint[] values = new uint[5];
				for (int k = 0; k < 4; k++)
					if (!Module1.validateNumericTextBox(ref values[k], pgns[k], null))
						values[k] = stage2Parm[7 + k];      // not a number: keep the PGN in use
				values[4] = stage2Parm[11] & 0xFF000000;
				for (int k = 0; k < 3; k++)
					values[4] |= (decimal.ToUInt32(rates[k].Value) / 10) << (8 * k);
				sendChangedParms(7, false, values);
			}
			dialog.Dispose();
		}

		// Engineering test->Startup/shutdown config (parms 12..14)
		private void onStartupShutdownConfigClick(Object sender, EventArgs e) {
			StartupShutdownConfigDialog dialog = new StartupShutdownConfigDialog();
			CheckBox[] flags = { dialog.startupShutdownChkBox1, dialog.startupShutdownChkBox2, dialog.startupShutdownChkBox3, dialog.startupShutdownChkBox4,
			                     dialog.outputFailSafeChkBox, dialog.sleepOnCANmasterSpecificCheckBox, dialog.failSafeMasterSpecificCheckBox };
			for (int k = 0; k < flags.Length; k++)
				flags[k].Checked = (stage2Parm[12] & (1u << k)) != 0;
			dialog.B08_masterSAtextBox.Text = string.Format("0x{0:X2}", (stage2Parm[12] >> 8) & 0xFF);
			// Parms 13 and 14 each hold a delay/10 in the high 16 bits and a PGN in the low 16.
			// Parm 12 holds flag bits 0..6 and the master SA in bits 8..15.
			dialog.SleepOnCANdelay.Value = (stage2Parm[13] >> 16) * 10;
			dialog.B16_sleepOnCAN_PGN.Text = string.Format("0x{0:X4}", stage2Parm[13] & 0xFFFF);
			dialog.FailSafeDelay.Value = (stage2Parm[14] >> 16) * 10;
			dialog.B16_failSafePGN.Text = string.Format("0x{0:X4}", stage2Parm[14] & 0xFFFF);
			// The dialog's handlers are run once so they act on the states just loaded.
			dialog.onSleepOnCANclick(null, null);
			dialog.onFailsafeClick(null, null);
			if (dialog.ShowDialog(this) == DialogResult.OK) {
				uint sa = (stage2Parm[12] >> 8) & 0xFF, sleepPGN = stage2Parm[13] & 0xFFFF, failSafePGN = stage2Parm[14] & 0xFFFF, f = 0;      // not a number: keep the one in use
				Module1.validateNumericTextBox(ref sa, dialog.B08_masterSAtextBox, null);
				Module1.validateNumericTextBox(ref sleepPGN, dialog.B16_sleepOnCAN_PGN, null);
				Module1.validateNumericTextBox(ref failSafePGN, dialog.B16_failSafePGN, null);
				for (int k = 0; k < flags.Length; k++)
					if (flags[k].Checked)
						f |= 1u << k;
				// Division binds before the shift and the shift before the OR: a delay of 5000
				// with PGN 0xFECA gives 500<<16 | 0xFECA.
				sendChangedParms(12, false, f | (sa << 8),
					dialog.getDelay(dialog.SleepOnCANdelay) / 10 << 16 | sleepPGN,
					dialog.getDelay(dialog.FailSafeDelay) / 10 << 16 | failSafePGN);
			}
			dialog.Dispose();
		}

		// Tools->Harness addressing (parm 15)
		private void onToolsHarnessAddressingClick(Object sender, EventArgs e) {
			HarnessAddressingConfigDialog dialog = new HarnessAddressingConfigDialog();
			for (int n = 1; n <= 7; n++)
				dialog.InputListBox.Items.Add("Input " + n);
			dialog.setHarnessAddress(stage2Parm[15]);
			if (dialog.ShowDialog(this) == DialogResult.OK)
				sendChangedParms(15, false, dialog.getHarnessAddress());
			dialog.Dispose();
		}

		// send an output's new state on the output message
		private void updateOutput(CheckBox c) {
			int shift = 2 * ioNumberFromName(c) - 2;
			// There are two bits per output at 2n-2, and every other output's pair stays all ones.
			// For example, output 3 on gives 0xFFFFDF, sent as DF FF FF followed by five 0xFF
			// bytes to the global address.
			uint bits = (0xFFFFFFu & ~(3u << shift)) | ((c.Checked ? 1u : 0u) << shift);
			Module1.sendMessage(stage2Parm[7], 250, 255, (byte)bits, (byte)(bits >> 8), (byte)(bits >> 16), 0xFF, 0xFF, 0xFF, 0xFF, 0xFF);
		}

		private void sendPWMfreqAndDuty(int i, int freq, int duty) {
			// Frequency goes in the high 16 bits and duty in the low 16; 500 Hz with duty 0xFFFF
			// gives 0x01F4FFFF.
			Module1.issueObtanorCommand(0x31, (byte)i, (uint)freq << 16 | (ushort)duty, 250, Module1.RDMaddr);
		}

		// PWM frequency (1..1000 Hz) and duty (0..100 %) of an odd output; an empty box sends nothing
		private void onPWMfreqValidating(Object sender, System.ComponentModel.CancelEventArgs e) {
			uint freq = 0;
			// The value is sent only when validation accepts it within 1..1000.
			if (((TextBox)sender).Text != "" && Module1.validateNumericTextBox(ref freq, 1, 1000, sender, e))
				sendPWMfreq(ioNumberFromName(sender), (int)freq);
		}

		private void onPWMdutyValidating(Object sender, System.ComponentModel.CancelEventArgs e) {
			uint duty = 0;
			if (((TextBox)sender).Text != "" && Module1.validateNumericTextBox(ref duty, 0, 100, sender, e))
				sendPWMduty(ioNumberFromName(sender), (int)duty);
		}

		private void onPollInputsClick(Object sender, EventArgs e) {
			Module1.issueRequest(stage2Parm[8], 250, Module1.RDMaddr);
			Module1.issueRequest(stage2Parm[9], 250, Module1.RDMaddr);
		}

		// release the latched short to ground of the output whose STG box was right-clicked
		private void onSTGunlockClick(Object sender, EventArgs e) {
			Module1.issueObtanorCommand(0x30, (byte)ioNumberFromName(sender), 0xFFFFFFFF, 250, Module1.RDMaddr);
		}

		// input report: inputs first.., 2 bytes each, shown as each input's type asks
		private void onInputReport(int first, int count, byte[] data) {
			for (int k = 0; k < count; k++) {
				int n = first + k;
				// Each input takes two bytes, least significant first: E8 03 gives 1000. With unit
				// "V" that is divided by 1000 before formatting.
				uint v = (uint)(data[2 * k] | data[2 * k + 1] << 8);
				// Input 7 has no type box, so it always shows the raw number.
				string type = (n < 7) ? comboBoxNamed(groupBox2, "Input", n, "TypeListBox").Text : "";
				string s = v.ToString();
				if (type == "Not used")
					s = "";
				else if (type == "Digital")
					s = (v != 0) ? "On" : "Off";
				else if (type == "Frequency")
					s = v + " Hz";
				else if (type == "Analog")
					s = ((Stage2AINformat[1] == "V") ? v / 1000.0 : v).ToString(Stage2AINformat[0]) + " " + Stage2AINformat[1];
				textBoxNamed(groupBox2, "Input", n, "ValueDisplayBox").Text = s;
			}
		}

		// output status report: open load, short to battery and to ground of each output
		private void onOutputStatusReport(byte[] data) {
			// Bytes 4..7, least significant first: bits 0..9 are open load, 10..19 short to
			// battery and 20..29 short to ground, for outputs 1..10.
			uint faults = (uint)(data[4] | data[5] << 8 | data[6] << 16 | data[7] << 24);
			for (int i = 1; i <= 10; i++) {
				checkBoxNamed(groupBox3, "Output", i, "Open").Checked = (faults & (1u << (i - 1))) != 0;
				checkBoxNamed(groupBox3, "Output", i, "STB").Checked = (faults & (1u << (9 + i))) != 0;
				checkBoxNamed(groupBox3, "Output", i, "STG").Checked = (faults & (1u << (19 + i))) != 0;
			}
		}

		// Engineering test->View diagnostics: shown while polled
		private void onViewDiagnosticsClick(Object sender, EventArgs e) {
			viewDiagnosticDialog.Show();
			DiagnosticTimer.Start();
		}

		private void onDiagnosticsReport(byte[] data) {
			string s = "Output fault counts:\r\n";
			for (int i = 0; i < 10; i++)
				s += string.Format("  {0,2}: {1}\r\n", i + 1, encodedNibble((byte)((data[i / 2] >> (4 * (i % 2))) & 15)));
			// In byte 5, the low nibble is CAN errors and the high nibble is resets.
			s += "CAN errors: " + encodedNibble((byte)(data[5] & 15)) + "\r\nResets: " + encodedNibble((byte)(data[5] >> 4));
			viewDiagnosticDialog.diagnosticsTextBox.Text = s;
		}

		private void onInputStatesReport(byte[] data) {
			string s = "Inputs on:";
			for (int n = 1; n <= 7; n++)
				s += string.Format(" {0}:{1}{2}", n, ((data[0] >> (n - 1)) & 1) != 0 ? "on" : "off", ((data[1] >> (n - 1)) & 1) != 0 ? "(out of range)" : "");
			viewDiagnosticDialog.inputStatesTextBox.Text = s;
		}
	}
}
