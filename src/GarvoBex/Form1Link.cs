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
			byte[] data = new byte[32];
			uint pgn;
			byte sa, da;
			int n;
			while ((n = Module1.readMessage(out pgn, out sa, out da, data)) >= 0) {
				if (pgn == 0xEE00 && n >= 8)
					onAddrClaim(sa, data);
				else if (pgn == 0xEF00 && da == 250 && n >= 8)
					onObtanorReply(sa, data);
			}
		}

		// address claim: the module's SA and NAME, then ask for its identity items
		private unsafe void onAddrClaim(byte sa, byte[] data) {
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
			bool temp = name.isTempNAME(mfgCode), undefined = name.isUndefinedNAME(mfgCode);
			J1939NAMEtextBox.BackColor = temp ? Color.Yellow : (undefined ? Color.Orange : SystemColors.Window);
			NAMEstatusTextBox.Text = temp ? "Temporary NAME" : "Undefined NAME";
			NAMEstatusTextBox.Visible = temp || undefined;
			PollInputsButton.Visible = true;
			if (!logViewData.ToString().Contains(J1939NAMEtextBox.Text))
				pendingSaveIdentityToLog = 0x1ff;        // not seen before: log it once all nine items are in
			moduleInfoTimer.Start();
		}

		// ask for each identity item still pending
		private void onModuleInfoTimerTick(Object sender, EventArgs e) {
			moduleInfoTimer.Stop();
			for (int i = 0; i < identityItems.Length; i++)
				if ((pendingResp & (1 << i)) != 0)
					issueDelayedObtanorRequest(0x13, identityItems[i], 250, Module1.RDMaddr, (uint)(10 * i));
		}

		private unsafe void onObtanorReply(byte sa, byte[] data) {
			uint value, aux;
			fixed (byte* p = data) {
				value = Module1.getUlongMSB(p + 2);
				aux = Module1.get2byteMSB(p + 6);
			}
			int bit = Array.IndexOf(identityItems, data[1]);
			if (data[0] != 0x13 || bit < 0 || sa != Module1.RDMaddr)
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
			case 131: parmPartNoTextBox.Text = v; parmVerTextBox.Text = a; break;
			}
			pendingResp &= (ushort)~(1 << bit);
			gotPendingResp((ushort)(1 << bit));
		}

		// send each queued request whose time has come, then wait for the next
		private void onDelayedEventTimeout(Object sender, EventArgs e) {
			uint now = Module1.now();
			while (delayedEventQueue.Count > 0 && (int)(delayedEventQueue.Keys[0] - now) <= 0) {
				uint v = delayedEventQueue.Values[0];
				delayedEventQueue.RemoveAt(0);
				Module1.issueObtanorRequest((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
			}
			delayedEventTimer.Stop();
			if (delayedEventQueue.Count > 0) {
				delayedEventTimer.Interval = Math.Max(1, (int)(delayedEventQueue.Keys[0] - now));
				delayedEventTimer.Start();
			}
		}

		// the analog inputs' display format from the options: number format and unit
		private void getAINformatFromOptionsDialog() {
			Stage2AINformat = optionsDialog.AINformatListBox.Text.Split(' ');
		}

		// restore the tagged controls that saveControls wrote; returns the checksum of the configuration read
		private uint loadControls(StreamReader cfg, Control.ControlCollection controls, int opt) {
			uint checksum = 0;
			string line;
			while ((line = cfg.ReadLine()) != null) {
				int eq = line.IndexOf(" = \"");
				if (!line.StartsWith(".") || eq < 0 || !line.EndsWith("\""))
					continue;
				string[] path = line.Substring(1, eq - 1).Split('.');
				string value = line.Substring(eq + 4, line.Length - eq - 5);
				Control c = null;
				Control.ControlCollection cc = controls;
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
					if (tag.EndsWith("chk"))
						((CheckBox)c).Checked = (value == "true");
					else
						c.Text = value;
					if (tag.StartsWith("cfg"))
						foreach (char ch in line)
							checksum += ch;
				}
			}
			return checksum;
		}

		private void onStage2ConfigTimerTick(Object sender, EventArgs e) {
		}

		private void pollForParm(ushort parm, byte sa, byte da) {
		}

		private void sendChangedConfig(uint checksum) {
		}

		private void saveStage2Parm(StreamWriter cfg, int i) {
		}

		private void updateOutput(CheckBox c) {
		}

		private void sendPWMfreqAndDuty(int i, int freq, int duty) {
		}

		private void onPWMfreqValidating(Object sender, System.ComponentModel.CancelEventArgs e) {
		}

		private void onPWMdutyValidating(Object sender, System.ComponentModel.CancelEventArgs e) {
		}

		private void onPollInputsClick(Object sender, EventArgs e) {
		}

		private void onSTGunlockClick(Object sender, EventArgs e) {
		}

		private void onViewDiagnosticsClick(Object sender, EventArgs e) {
		}

		private void onToolsCANmessagesClick(Object sender, EventArgs e) {
		}

		private void onToolsHarnessAddressingClick(Object sender, EventArgs e) {
		}

		private void onStartupShutdownConfigClick(Object sender, EventArgs e) {
		}
	}
}
