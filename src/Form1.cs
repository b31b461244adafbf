/*
 * Sets up and tears down the main window of a tool that talks to a module over a CAN link. The
 * constructor builds the form and its dialogs and opens the identity log in the tool's settings
 * folder, both showing its text and appending to it. It builds two-way maps between the module's
 * input-type and filter codes and the entries in the input combo boxes, and loads saved options
 * into Options and the options dialog. Only then does it connect Module1, start DLAtimer and
 * request the module identity. DisposeDialogs works the other way: it flags shutdown, disconnects
 * Module1, then closes and disposes the dialogs and the designer components.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Media;

namespace GarvoBex {
	public partial class Form1 : Form {

		public GlobalContext globalContext;

		public ModuleInfoTimerState moduleInfoTimerState;

		public ushort memAccesskey;

		/// <summary>
		/// Opened by the constructor on ModuleIdentity.log in append mode with AutoFlush on, so
		/// every write lands in the file at once and earlier entries are kept.
		/// </summary>
		public StreamWriter logWriter;

		/// <summary>
		/// Filter code in milliseconds to its position in each Input Filter combo box, for example
		/// 20 maps to 2 and 0 maps to 0; filterIndex2Code holds the reverse.
		/// </summary>
		public readonly Dictionary<uint,int>
			filterCode2Index = new Dictionary<uint,int>();
		public readonly Dictionary<int,uint>
			filterIndex2Code = new Dictionary<int,uint>();
		/// <summary>
		/// Input type code to display name and back, with 0 Not used, 1 Digital, 2 Analog and 3
		/// Frequency, so a type code equals the item's position among the entries the constructor
		/// adds.
		/// </summary>
		public readonly Dictionary<int,string>
			inputTypeCode2Name = new Dictionary<int,string>();
		public readonly Dictionary<string,int>
			inputTypeName2Code = new Dictionary<string,int>();

		public string[] Stage2AINformat;

		public ushort pendingResp, pendingSaveIdentityToLog;

		public string optionsFilename;

		public string notesForLog;

		public StringBuilder EEreadData, memReadData, logViewData;

		public int memReadIndex;

		public bool acceptNextAddrClaimAsRDM;

		public uint rights;

		public bool licensed;

		public string dialogTitleBase;

		public ushort nextParmExpected, lastParmToGet;

		public uint stage2ConfigMask;

		public bool stage2ConfigRestart;

		public string CurConfigFileName;

		public ToolStripMenuItem curDVTmodeMenuItem;

		public DVTmodeType DVTmode;

		public bool failsafeMode;

		public byte forceInputUpdate;

		/// <summary>
		/// Saved options keyed by name, filled from Options.txt in the constructor; callers read it
		/// with TryGetValue, so a missing key falls back to that caller's default instead of
		/// throwing.
		/// </summary>
		public readonly Dictionary<string,string> Options = new Dictionary<string,string>();

		public ViewDiagnosticsDialog viewDiagnosticDialog;

		public OptionsDialog optionsDialog;

		public LogViewDialog logViewDialog;

		public ReadWriteEEPROMdialog EEreadDialog;

		public ReadMemDialog memReadDialog;

		public DVTstatusDialog DVTdialog;

		public ContextMenuStrip RightClickPopupMenu;

		public ToolStripMenuItem reloadLastConfigFileMenuItem;

		public ToolStripMenuItem reloadLastOutputsMenuItem;

		public ToolStripMenuItem openConfigFileToolStripMenuItem;

		public ToolStripMenuItem saveCurrentConfigMenuItem;

		public ToolStripMenuItem saveIdentityToLogMenuItem;

		public ToolStripMenuItem saveIdentityWithNoteToLogMenuItem;

		public ContextMenuStrip RightClickSTGchkbox;

		public ToolStripMenuItem OutputSTG_unlockMenuItem;

		/// <summary>
		/// SortedList keeps its entries ordered by ascending key, and Add throws ArgumentException
		/// on a key already present.
		/// </summary>
		public SortedList<uint,uint> delayedEventQueue = new SortedList<uint,uint>();


		private ToolStripMenuItem viewModuleIdentityLogMenuItem;

		private ToolStripMenuItem ETM01_startupShutdownConfigMenuItem;

		private ToolStripMenuItem keepRDMAwakeperiodicPollMenuItem;

		private ToolStripMenuItem ETM08_readMemoryMenuItem;

		private ToolStripMenuItem masterPullupEnableMenuItem;

		private ToolStripMenuItem DVTmodeMenuItem;

		private ToolStripMenuItem DVTmode00MenuItem;

		private ToolStripMenuItem DVTmode01MenuItem;

		private ToolStripMenuItem DVTmode02MenuItem;

		private ToolStripMenuItem DVTmode03MenuItem;

		private ToolStripMenuItem DVTmenuItem;

		private Timer delayedEventTimer;

		private ToolStripMenuItem CANloopbackForDVTmenuItem;

		private ToolStripMenuItem serialDLAmenuItem;

		private ToolStripMenuItem DVTmode04MenuItem;

		private Label NAMEstatusTextBox;

		private Label failSafeIndicator2;

		private Label failSafeIndicator1;

		private ToolStripMenuItem ToolsHarnessAddressingMenuItem;

		private Label binSNtextBox;

		private Label binSNlabel;

		private Button PollInputsButton;

		private ToolStripMenuItem changeParmSetToolStripMenuItem;

		private ToolStripMenuItem ETM09_ResetCM0410;

		public bool logTimestamped;

		private ToolStripMenuItem ETM07_repairBadSAmenuItem;

		private Label Input1Label;

		private TextBox Input1NameTextBox;

		private ComboBox Input1TypeListBox;

		private TextBox Input1ValueDisplayBox;

		private TextBox Output1Freq;

		private Label Output1HzLabel;

		private Label Output1DutyLabel;

		private TextBox Output1Duty;

		private CheckBox Output2ChkBox;

		private MenuStrip menuStrip1;

		private ToolStripMenuItem FileToolStripMenuItem;

		private ToolStripMenuItem FileOpenMenuItem;

		private ToolStripMenuItem FileSaveMenuItem;

		private ToolStripMenuItem FileSaveAsMenuItem;

		private ToolStripMenuItem FileExitMenuItem;

		private ToolStripMenuItem editToolStripMenuItem;

		private ToolStripMenuItem undoToolStripMenuItem;

		private ToolStripMenuItem redoToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripMenuItem cutToolStripMenuItem;

		private ToolStripMenuItem copyToolStripMenuItem;

		private ToolStripMenuItem pasteToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator4;

		private ToolStripMenuItem selectAllToolStripMenuItem;

		private ToolStripMenuItem ToolsToolStripMenuItem;

		private ToolStripMenuItem ToolsCustomizeMenuItem;

		private ToolStripMenuItem ToolsOptionsMenuItem;

		private ToolStripMenuItem ToolsCANmessagesMenuItem;

		private ToolStripMenuItem HelpToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator5;

		private ToolStripMenuItem HelpAboutMenuItem;

		private GroupBox groupBox1;

		private Label parmVerTextBox;

		private Label label20;

		private Label configVerTextBox;

		private Label label18;

		private Label SWverTextBox;

		private Label label16;

		private Label HWrevTextBox;

		private Label label14;

		private Label ROMverTextBox;

		private Label label12;

		private Label parmPartNoTextBox;

		private Label label10;

		private Label configPartNoTextBox;

		private Label label8;

		private Label SWpartNoTextBox;

		private Label label6;

		private Label HWpartNoTextBox;

		private Label label4;

		private Label processorPartNoTextBox;

		private Label label1;

		private Label J1939NAMEtextBox;

		private Label label30;

		private Label J1939SAtextBox;

		private Label label28;

		private Label uniqueIDtextBox;

		private Label label26;

		private Label SNtextBox;

		private Label label24;

		private Label mfgDateTextBox;

		private Label label22;

		private Label J1939NAME_industryGroupTextBox;

		private Label label44;

		private Label J1939NAME_vehSysInstanceTextBox;

		private Label J1939NAME_vehSysTextBox;

		private Label label42;

		private Label J1939NAME_functionInstanceTextBox;

		private Label J1939NAME_functionTextBox;

		private Label label39;

		private Label J1939NAME_ECUinstanceTextBox;

		private Label label35;

		private Label J1939NAME_ECUtextBox;

		private Label label34;

		private Label J1939NAME_mfgTextBox;

		private Label label32;

		private Button ModuleIdentityRefreshAllButton;

		private Button ModuleIdentitySetMfgDateAndSerNoButton;

		private Button ModuleIdentitySetJ1939NAMEandSAbutton;

		private Timer DLAtimer;

		private Timer moduleInfoTimer;

		private GroupBox groupBox2;

		private ComboBox Input1WettingListBox;

		private TextBox Input6ValueDisplayBox;

		private Label label9;

		private TextBox Input6NameTextBox;

		private TextBox Input5ValueDisplayBox;

		private Label label7;

		private TextBox Input5NameTextBox;

		private CheckBox Input4PullupCheckBox;

		private TextBox Input4ValueDisplayBox;

		private Label label5;

		private TextBox Input4NameTextBox;

		private CheckBox Input3PullupCheckBox;

		private TextBox Input3ValueDisplayBox;

		private Label label3;

		private TextBox Input3NameTextBox;

		private CheckBox Input2PullupCheckBox;

		private TextBox Input2ValueDisplayBox;

		private Label label2;

		private TextBox Input2NameTextBox;

		private ComboBox Input6TypeListBox;

		private ComboBox Input5TypeListBox;

		private ComboBox Input4TypeListBox;

		private ComboBox Input3TypeListBox;

		private ComboBox Input2TypeListBox;

		private GroupBox groupBox3;

		private Button SendOutputConfigChangesButton;

		private CheckBox Output1STG;

		private Label label21;

		private TextBox Output1NameTextBox;

		private ComboBox Output1TypeListBox;

		private Label label15;

		private Label label13;

		private Label label11;

		private CheckBox Output1Open;

		private CheckBox Output1STB;

		private Label label17;

		private Label label19;

		private Label label23;

		private CheckBox Output2Open;

		private CheckBox Output2STB;

		private CheckBox Output2STG;

		private Label label25;

		private TextBox Output2NameTextBox;

		private ComboBox Output2TypeListBox;

		private CheckBox Output10Open;

		private CheckBox Output10STB;

		private CheckBox Output10STG;

		private Label label47;

		private TextBox Output10NameTextBox;

		private ComboBox Output10TypeListBox;

		private CheckBox Output10ChkBox;

		private CheckBox Output9Open;

		private CheckBox Output9STB;

		private CheckBox Output9STG;

		private Label label48;

		private TextBox Output9NameTextBox;

		private ComboBox Output9TypeListBox;

		private TextBox Output9Duty;

		private TextBox Output9Freq;

		private Label label49;

		private Label label50;

		private CheckBox Output8Open;

		private CheckBox Output8STB;

		private CheckBox Output8STG;

		private Label label41;

		private TextBox Output8NameTextBox;

		private ComboBox Output8TypeListBox;

		private CheckBox Output8ChkBox;

		private CheckBox Output7Open;

		private CheckBox Output7STB;

		private CheckBox Output7STG;

		private Label label43;

		private TextBox Output7NameTextBox;

		private ComboBox Output7TypeListBox;

		private TextBox Output7Duty;

		private TextBox Output7Freq;

		private Label label45;

		private Label label46;

		private CheckBox Output6Open;

		private CheckBox Output6STB;

		private CheckBox Output6STG;

		private Label label36;

		private TextBox Output6NameTextBox;

		private ComboBox Output6TypeListBox;

		private CheckBox Output6ChkBox;

		private CheckBox Output5Open;

		private CheckBox Output5STB;

		private CheckBox Output5STG;

		private Label label37;

		private TextBox Output5NameTextBox;

		private ComboBox Output5TypeListBox;

		private TextBox Output5Duty;

		private TextBox Output5Freq;

		private Label label38;

		private Label label40;

		private CheckBox Output4Open;

		private CheckBox Output4STB;

		private CheckBox Output4STG;

		private Label label27;

		private TextBox Output4NameTextBox;

		private ComboBox Output4TypeListBox;

		private CheckBox Output4ChkBox;

		private CheckBox Output3Open;

		private CheckBox Output3STB;

		private CheckBox Output3STG;

		private Label label29;

		private TextBox Output3NameTextBox;

		private ComboBox Output3TypeListBox;

		private TextBox Output3Duty;

		private TextBox Output3Freq;

		private Label label31;

		private Label label33;

		private Button AllOutputsOffButton;

		private Button AllOutputsOnButton;

		private CheckBox Output9ChkBox;

		private CheckBox Output7ChkBox;

		private CheckBox Output5ChkBox;

		private CheckBox Output3ChkBox;

		private CheckBox Output1ChkBox;

		private Button GetConfigButton;

		private Timer stage2ConfigTimer;

		private ComboBox Input6Filter;

		private ComboBox Input5Filter;

		private ComboBox Input4Filter;

		private ComboBox Input3Filter;

		private ComboBox Input2Filter;

		private ComboBox Input1Filter;

		private Label label51;

		private GroupBox groupBox4;

		private CheckBox Output1StrobeChkbox;

		private GroupBox groupBox5;

		private CheckBox Output3StrobeChkbox;

		private GroupBox groupBox6;

		private CheckBox Output5StrobeChkbox;

		private Label checkLabel1;

		private Label checkLabel2;

		private Label OEMpartNoTextBox;

		private Label label56;

		private Label SAPnumTextBox;

		private Label label55;

		private ToolStripMenuItem advancedModuleIdentityToolStripMenuItem;

		private ToolStripMenuItem changeHWPartToolStripMenuItem;

		private ToolStripMenuItem changeOEMPartToolStripMenuItem;

		private ToolStripMenuItem engineeringModeToolStripMenuItem;

		private Label Input7label;

		private TextBox Input7ValueDisplayBox;

		private ToolStripMenuItem engineeringModeToolStripItem;

		private ToolStripMenuItem ETM02_WDTtestMenuItem;

		private ToolStripMenuItem ETM03_enterLPMtestMenuItem;

		private ToolStripMenuItem ETM04_enterCANbootloadModeMenuItem;

		private ToolStripMenuItem ETM05_viewDiagnosticsMenuItem;

		private ToolStripMenuItem ETM06_readWriteEEPROMmenuItem;

		private Timer DiagnosticTimer;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Order matters here: the dialogs must exist before their controls are filled, the combo
		/// boxes must be populated before saved options are applied to the UI, and the module is
		/// contacted only after all local state is ready.
		/// </summary>
		public Form1() {
			InitializeComponent();
			logViewDialog = new LogViewDialog();
			optionsDialog = new OptionsDialog();
			viewDiagnosticDialog = new ViewDiagnosticsDialog();
			DVTdialog = new DVTstatusDialog();
			// Captures the designer caption before updateDialogTitle runs, so the base title is
			// taken from the form's own text.
			dialogTitleBase = Text;
			string settings = getPathToToolSettings();
			// Starts with no config loaded, naming an Untitled.rdm in the settings folder as the
			// current config file.
			CurConfigFileName = Path.Combine(settings, "Untitled.rdm");
			updateDialogTitle();
			string logFilename = Path.Combine(settings, "ModuleIdentity.log");
			// With no log file yet the view starts empty; otherwise the whole existing log is
			// copied into logViewData and the log view text box.
			logViewData = new StringBuilder(File.Exists(logFilename) ? File.ReadAllText(logFilename) : "");
			logViewDialog.logViewTextBox.Text = logViewData.ToString();
			logWriter = new StreamWriter(logFilename, true, Encoding.ASCII);
			logWriter.AutoFlush = true;

			// the module's codes for the input types and filters, and their lists
			string[] types = { "Not used", "Digital", "Analog", "Frequency" };
			// Filter codes are milliseconds, with 0 meaning no filtering; each combo item shows
			// "None" for 0 and "N ms" otherwise, so code 50 sits at index 3 as "50 ms".
			uint[] filters = { 0, 10, 20, 50, 100 };
			for (int i = 0; i < types.Length; i++) {
				inputTypeCode2Name[i] = types[i];
				inputTypeName2Code[types[i]] = i;
			}
			for (int i = 0; i < filters.Length; i++) {
				filterCode2Index[filters[i]] = i;
				filterIndex2Code[i] = filters[i];
			}
			// Inputs 1 to 6 are found by name inside groupBox2, so each InputnTypeListBox and
			// InputnFilter control must exist there; items are added in the same order as the maps
			// above.
			for (int n = 1; n <= 6; n++) {
				comboBoxNamed(groupBox2, "Input", n, "TypeListBox").Items.AddRange(types);
				foreach (uint f in filters)
					comboBoxNamed(groupBox2, "Input", n, "Filter").Items.Add(f == 0 ? "None" : f + " ms");
			}

			// options, as saveOptions writes them
			optionsFilename = Path.Combine(settings, "Options.txt");
			// Without Options.txt, Options stays empty and the defaults below apply: DVT details
			// off, CAN loopback off and DVT mode 0.
			if (File.Exists(optionsFilename)) {
				foreach (string line in File.ReadAllLines(optionsFilename)) {
					// A line like "Opt<DVTmode> = 3" gives close = 11, so the name is Substring(4,
					// 7), "DVTmode", and the value is Substring(15), "3"; a line without "> = "
					// gives -1 and is skipped.
					int close = line.IndexOf("> = ");
					if (line.StartsWith("Opt<") && close > 0)
						Options[line.Substring(4, close - 4)] = line.Substring(close + 4);
				}
				// Reads the same file a second time from its start, this time to restore the
				// options dialog's controls through loadControls.
				StreamReader opt = new StreamReader(optionsFilename, Encoding.ASCII);
				loadControls(opt, optionsDialog.Controls, 8);
				opt.Close();
			}
			string value;
			// Only the exact value "1" turns a flag on; a missing key or any other value leaves it
			// off.
			DVTdialog.IncludeAdditionalDetailsCheckBox.Checked = Options.TryGetValue("IncludeDVTdetails", out value) && value == "1";
			CANloopbackForDVTmenuItem.Checked = Options.TryGetValue("CANloopbackForDVT", out value) && value == "1";
			// Gives curDVTmodeMenuItem a starting item before recordDVTmode is called with the
			// stored mode.
			curDVTmodeMenuItem = DVTmode00MenuItem;
			// Convert.ToInt32 with base 10 throws FormatException if the stored DVTmode value is
			// not a decimal number, so a damaged options file stops construction here.
			recordDVTmode(Options.TryGetValue("DVTmode", out value) ? Convert.ToInt32(value, 10) : 0);
			// The DVT menu is shown only when the recorded mode is anything other than Normal.
			DVTmenuItem.Visible = DVTmode != DVTmodeType.Normal;
			// Runs after loadControls, so it sees the options dialog values restored from the
			// file.
			getAINformatFromOptionsDialog();

			// the CAN link, then the module's identity
			Module1.connect();
			// The link is opened before DLAtimer starts and before the identity request, because
			// both go through Module1.
			DLAtimer.Start();
			// Calls the Refresh All handler directly with null sender and event arguments, so that
			// handler must not depend on either.
			ModuleIdentityRefreshAllButton_Click(null, null);
		}

		private void DisposeDialogs() {
			// Shutdown is flagged before the disconnect, so Module1 already sees it during and
			// after disconnect.
			Module1.shuttingDown = true;
			Module1.disconnect();

			logViewDialog.Close();
			viewDiagnosticDialog.Close();
			DVTdialog.Close();

			// The constructor never creates the EEPROM and memory dialogs, so they may still be
			// null here, hence the null-conditional calls.
			EEreadDialog?.Dispose();
			memReadDialog?.Dispose();
			logViewDialog?.Dispose();
			optionsDialog?.Dispose();
			viewDiagnosticDialog?.Dispose();

			// components holds the designer-created timers and menus, so disposing it releases
			// DLAtimer, moduleInfoTimer and the other components registered with it.
			components?.Dispose();
		}
	}
}
