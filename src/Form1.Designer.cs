namespace GarvoBex
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FileOpenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FileSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FileSaveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FileExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsOptionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsCANmessagesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsHarnessAddressingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advancedModuleIdentityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeHWPartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeOEMPartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeParmSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.engineeringModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.masterPullupEnableMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keepRDMAwakeperiodicPollMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DVTmodeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DVTmode00MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DVTmode01MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DVTmode02MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DVTmode03MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DVTmode04MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CANloopbackForDVTmenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewModuleIdentityLogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DVTmenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.engineeringModeToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ETM01_startupShutdownConfigMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ETM05_viewDiagnosticsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpAboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.processorPartNoTextBox = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.ROMverTextBox = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.SAPnumTextBox = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.uniqueIDtextBox = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.mfgDateTextBox = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.SNtextBox = new System.Windows.Forms.Label();
            this.ModuleIdentityRefreshAllButton = new System.Windows.Forms.Button();
            this.PollInputsButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.HWpartNoTextBox = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.HWrevTextBox = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SWpartNoTextBox = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.SWverTextBox = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.OEMpartNoTextBox = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.configPartNoTextBox = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.configVerTextBox = new System.Windows.Forms.Label();
            this.binSNlabel = new System.Windows.Forms.Label();
            this.binSNtextBox = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.parmPartNoTextBox = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.parmVerTextBox = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.J1939SAtextBox = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.J1939NAMEtextBox = new System.Windows.Forms.Label();
            this.NAMEstatusTextBox = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.J1939NAME_mfgTextBox = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.J1939NAME_ECUtextBox = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.J1939NAME_ECUinstanceTextBox = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.J1939NAME_functionTextBox = new System.Windows.Forms.Label();
            this.J1939NAME_functionInstanceTextBox = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.J1939NAME_vehSysTextBox = new System.Windows.Forms.Label();
            this.J1939NAME_vehSysInstanceTextBox = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.J1939NAME_industryGroupTextBox = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label51 = new System.Windows.Forms.Label();
            this.Input1Label = new System.Windows.Forms.Label();
            this.Input1NameTextBox = new System.Windows.Forms.TextBox();
            this.Input1TypeListBox = new System.Windows.Forms.ComboBox();
            this.Input1Filter = new System.Windows.Forms.ComboBox();
            this.Input1ValueDisplayBox = new System.Windows.Forms.TextBox();
            this.Input1WettingListBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Input2NameTextBox = new System.Windows.Forms.TextBox();
            this.Input2TypeListBox = new System.Windows.Forms.ComboBox();
            this.Input2Filter = new System.Windows.Forms.ComboBox();
            this.Input2ValueDisplayBox = new System.Windows.Forms.TextBox();
            this.Input2PullupCheckBox = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Input3NameTextBox = new System.Windows.Forms.TextBox();
            this.Input3TypeListBox = new System.Windows.Forms.ComboBox();
            this.Input3Filter = new System.Windows.Forms.ComboBox();
            this.Input3ValueDisplayBox = new System.Windows.Forms.TextBox();
            this.Input3PullupCheckBox = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Input4NameTextBox = new System.Windows.Forms.TextBox();
            this.Input4TypeListBox = new System.Windows.Forms.ComboBox();
            this.Input4Filter = new System.Windows.Forms.ComboBox();
            this.Input4ValueDisplayBox = new System.Windows.Forms.TextBox();
            this.Input4PullupCheckBox = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Input5NameTextBox = new System.Windows.Forms.TextBox();
            this.Input5TypeListBox = new System.Windows.Forms.ComboBox();
            this.Input5Filter = new System.Windows.Forms.ComboBox();
            this.Input5ValueDisplayBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Input6NameTextBox = new System.Windows.Forms.TextBox();
            this.Input6TypeListBox = new System.Windows.Forms.ComboBox();
            this.Input6Filter = new System.Windows.Forms.ComboBox();
            this.Input6ValueDisplayBox = new System.Windows.Forms.TextBox();
            this.Input7label = new System.Windows.Forms.Label();
            this.Input7ValueDisplayBox = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.Output1ChkBox = new System.Windows.Forms.CheckBox();
            this.Output1NameTextBox = new System.Windows.Forms.TextBox();
            this.Output1TypeListBox = new System.Windows.Forms.ComboBox();
            this.Output1Open = new System.Windows.Forms.CheckBox();
            this.Output1STB = new System.Windows.Forms.CheckBox();
            this.Output1STG = new System.Windows.Forms.CheckBox();
            this.Output1Freq = new System.Windows.Forms.TextBox();
            this.Output1HzLabel = new System.Windows.Forms.Label();
            this.Output1Duty = new System.Windows.Forms.TextBox();
            this.Output1DutyLabel = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Output1StrobeChkbox = new System.Windows.Forms.CheckBox();
            this.Output2ChkBox = new System.Windows.Forms.CheckBox();
            this.Output2NameTextBox = new System.Windows.Forms.TextBox();
            this.Output2TypeListBox = new System.Windows.Forms.ComboBox();
            this.Output2Open = new System.Windows.Forms.CheckBox();
            this.Output2STB = new System.Windows.Forms.CheckBox();
            this.Output2STG = new System.Windows.Forms.CheckBox();
            this.Output3ChkBox = new System.Windows.Forms.CheckBox();
            this.Output3NameTextBox = new System.Windows.Forms.TextBox();
            this.Output3TypeListBox = new System.Windows.Forms.ComboBox();
            this.Output3Open = new System.Windows.Forms.CheckBox();
            this.Output3STB = new System.Windows.Forms.CheckBox();
            this.Output3STG = new System.Windows.Forms.CheckBox();
            this.Output3Freq = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.Output3Duty = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Output3StrobeChkbox = new System.Windows.Forms.CheckBox();
            this.Output4ChkBox = new System.Windows.Forms.CheckBox();
            this.Output4NameTextBox = new System.Windows.Forms.TextBox();
            this.Output4TypeListBox = new System.Windows.Forms.ComboBox();
            this.Output4Open = new System.Windows.Forms.CheckBox();
            this.Output4STB = new System.Windows.Forms.CheckBox();
            this.Output4STG = new System.Windows.Forms.CheckBox();
            this.Output5ChkBox = new System.Windows.Forms.CheckBox();
            this.Output5NameTextBox = new System.Windows.Forms.TextBox();
            this.Output5TypeListBox = new System.Windows.Forms.ComboBox();
            this.Output5Open = new System.Windows.Forms.CheckBox();
            this.Output5STB = new System.Windows.Forms.CheckBox();
            this.Output5STG = new System.Windows.Forms.CheckBox();
            this.Output5Freq = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.Output5Duty = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Output5StrobeChkbox = new System.Windows.Forms.CheckBox();
            this.Output6ChkBox = new System.Windows.Forms.CheckBox();
            this.Output6NameTextBox = new System.Windows.Forms.TextBox();
            this.Output6TypeListBox = new System.Windows.Forms.ComboBox();
            this.Output6Open = new System.Windows.Forms.CheckBox();
            this.Output6STB = new System.Windows.Forms.CheckBox();
            this.Output6STG = new System.Windows.Forms.CheckBox();
            this.Output7ChkBox = new System.Windows.Forms.CheckBox();
            this.Output7NameTextBox = new System.Windows.Forms.TextBox();
            this.Output7TypeListBox = new System.Windows.Forms.ComboBox();
            this.Output7Open = new System.Windows.Forms.CheckBox();
            this.Output7STB = new System.Windows.Forms.CheckBox();
            this.Output7STG = new System.Windows.Forms.CheckBox();
            this.Output7Freq = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.Output7Duty = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.Output8ChkBox = new System.Windows.Forms.CheckBox();
            this.Output8NameTextBox = new System.Windows.Forms.TextBox();
            this.Output8TypeListBox = new System.Windows.Forms.ComboBox();
            this.Output8Open = new System.Windows.Forms.CheckBox();
            this.Output8STB = new System.Windows.Forms.CheckBox();
            this.Output8STG = new System.Windows.Forms.CheckBox();
            this.Output9ChkBox = new System.Windows.Forms.CheckBox();
            this.Output9NameTextBox = new System.Windows.Forms.TextBox();
            this.Output9TypeListBox = new System.Windows.Forms.ComboBox();
            this.Output9Open = new System.Windows.Forms.CheckBox();
            this.Output9STB = new System.Windows.Forms.CheckBox();
            this.Output9STG = new System.Windows.Forms.CheckBox();
            this.Output9Freq = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.Output9Duty = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.Output10ChkBox = new System.Windows.Forms.CheckBox();
            this.Output10NameTextBox = new System.Windows.Forms.TextBox();
            this.Output10TypeListBox = new System.Windows.Forms.ComboBox();
            this.Output10Open = new System.Windows.Forms.CheckBox();
            this.Output10STB = new System.Windows.Forms.CheckBox();
            this.Output10STG = new System.Windows.Forms.CheckBox();
            this.AllOutputsOnButton = new System.Windows.Forms.Button();
            this.AllOutputsOffButton = new System.Windows.Forms.Button();
            this.GetConfigButton = new System.Windows.Forms.Button();
            this.SendOutputConfigChangesButton = new System.Windows.Forms.Button();
            this.RightClickPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.RightClickSTGchkbox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.reloadLastConfigFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reloadLastOutputsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openConfigFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveCurrentConfigMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveIdentityToLogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveIdentityWithNoteToLogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OutputSTG_unlockMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DLAtimer = new System.Windows.Forms.Timer(this.components);
            this.moduleInfoTimer = new System.Windows.Forms.Timer(this.components);
            this.stage2ConfigTimer = new System.Windows.Forms.Timer(this.components);
            this.delayedEventTimer = new System.Windows.Forms.Timer(this.components);
            this.DiagnosticTimer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.RightClickPopupMenu.SuspendLayout();
            this.RightClickSTGchkbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.FileToolStripMenuItem,
                this.ToolsToolStripMenuItem,
                this.viewModuleIdentityLogMenuItem,
                this.DVTmenuItem,
                this.engineeringModeToolStripItem,
                this.HelpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1020, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.FileOpenMenuItem,
                this.FileSaveMenuItem,
                this.FileSaveAsMenuItem,
                this.FileExitMenuItem});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.FileToolStripMenuItem.Text = "&File";
            // 
            // FileOpenMenuItem
            // 
            this.FileOpenMenuItem.Name = "FileOpenMenuItem";
            this.FileOpenMenuItem.Size = new System.Drawing.Size(280, 22);
            this.FileOpenMenuItem.Text = "&Open...";
            this.FileOpenMenuItem.Click += new System.EventHandler(this.onFileOpen);
            // 
            // FileSaveMenuItem
            // 
            this.FileSaveMenuItem.Name = "FileSaveMenuItem";
            this.FileSaveMenuItem.Size = new System.Drawing.Size(280, 22);
            this.FileSaveMenuItem.Text = "&Save";
            this.FileSaveMenuItem.Click += new System.EventHandler(this.onFileSave);
            // 
            // FileSaveAsMenuItem
            // 
            this.FileSaveAsMenuItem.Name = "FileSaveAsMenuItem";
            this.FileSaveAsMenuItem.Size = new System.Drawing.Size(280, 22);
            this.FileSaveAsMenuItem.Text = "Save &As...";
            this.FileSaveAsMenuItem.Click += new System.EventHandler(this.onFileSaveAs);
            // 
            // FileExitMenuItem
            // 
            this.FileExitMenuItem.Name = "FileExitMenuItem";
            this.FileExitMenuItem.Size = new System.Drawing.Size(280, 22);
            this.FileExitMenuItem.Text = "E&xit";
            this.FileExitMenuItem.Click += new System.EventHandler(this.onFileExit);
            // 
            // ToolsToolStripMenuItem
            // 
            this.ToolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ToolsOptionsMenuItem,
                this.ToolsCANmessagesMenuItem,
                this.ToolsHarnessAddressingMenuItem,
                this.advancedModuleIdentityToolStripMenuItem,
                this.engineeringModeToolStripMenuItem,
                this.masterPullupEnableMenuItem,
                this.keepRDMAwakeperiodicPollMenuItem,
                this.DVTmodeMenuItem,
                this.CANloopbackForDVTmenuItem});
            this.ToolsToolStripMenuItem.Name = "ToolsToolStripMenuItem";
            this.ToolsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.ToolsToolStripMenuItem.Text = "&Tools";
            // 
            // ToolsOptionsMenuItem
            // 
            this.ToolsOptionsMenuItem.Name = "ToolsOptionsMenuItem";
            this.ToolsOptionsMenuItem.Size = new System.Drawing.Size(280, 22);
            this.ToolsOptionsMenuItem.Text = "&Options...";
            this.ToolsOptionsMenuItem.Click += new System.EventHandler(this.onToolsOptionsClick);
            // 
            // ToolsCANmessagesMenuItem
            // 
            this.ToolsCANmessagesMenuItem.Name = "ToolsCANmessagesMenuItem";
            this.ToolsCANmessagesMenuItem.Size = new System.Drawing.Size(280, 22);
            this.ToolsCANmessagesMenuItem.Text = "&CAN messages...";
            this.ToolsCANmessagesMenuItem.Click += new System.EventHandler(this.onToolsCANmessagesClick);
            // 
            // ToolsHarnessAddressingMenuItem
            // 
            this.ToolsHarnessAddressingMenuItem.Name = "ToolsHarnessAddressingMenuItem";
            this.ToolsHarnessAddressingMenuItem.Size = new System.Drawing.Size(280, 22);
            this.ToolsHarnessAddressingMenuItem.Text = "&Harness addressing...";
            this.ToolsHarnessAddressingMenuItem.Click += new System.EventHandler(this.onToolsHarnessAddressingClick);
            // 
            // advancedModuleIdentityToolStripMenuItem
            // 
            this.advancedModuleIdentityToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.changeHWPartToolStripMenuItem,
                this.changeOEMPartToolStripMenuItem,
                this.changeParmSetToolStripMenuItem});
            this.advancedModuleIdentityToolStripMenuItem.Name = "advancedModuleIdentityToolStripMenuItem";
            this.advancedModuleIdentityToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.advancedModuleIdentityToolStripMenuItem.Text = "&Advanced module identity";
            // 
            // changeHWPartToolStripMenuItem
            // 
            this.changeHWPartToolStripMenuItem.Name = "changeHWPartToolStripMenuItem";
            this.changeHWPartToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.changeHWPartToolStripMenuItem.Text = "Change H/W part #...";
            this.changeHWPartToolStripMenuItem.Click += new System.EventHandler(this.onToolsAdvancedChangeClick);
            // 
            // changeOEMPartToolStripMenuItem
            // 
            this.changeOEMPartToolStripMenuItem.Name = "changeOEMPartToolStripMenuItem";
            this.changeOEMPartToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.changeOEMPartToolStripMenuItem.Text = "Change OEM part #...";
            this.changeOEMPartToolStripMenuItem.Click += new System.EventHandler(this.onToolsAdvancedChangeClick);
            // 
            // changeParmSetToolStripMenuItem
            // 
            this.changeParmSetToolStripMenuItem.Name = "changeParmSetToolStripMenuItem";
            this.changeParmSetToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.changeParmSetToolStripMenuItem.Text = "Change parm set part # and version...";
            this.changeParmSetToolStripMenuItem.Click += new System.EventHandler(this.onToolsAdvancedChangeClick);
            // 
            // engineeringModeToolStripMenuItem
            // 
            this.engineeringModeToolStripMenuItem.CheckOnClick = true;
            this.engineeringModeToolStripMenuItem.Name = "engineeringModeToolStripMenuItem";
            this.engineeringModeToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.engineeringModeToolStripMenuItem.Text = "&Engineering mode";
            this.engineeringModeToolStripMenuItem.CheckedChanged += new System.EventHandler(this.onEngModeChange);
            // 
            // masterPullupEnableMenuItem
            // 
            this.masterPullupEnableMenuItem.CheckOnClick = true;
            this.masterPullupEnableMenuItem.Name = "masterPullupEnableMenuItem";
            this.masterPullupEnableMenuItem.Size = new System.Drawing.Size(280, 22);
            this.masterPullupEnableMenuItem.Text = "Master &pull-up enable";
            this.masterPullupEnableMenuItem.Click += new System.EventHandler(this.onMasterPullupEnableChange);
            // 
            // keepRDMAwakeperiodicPollMenuItem
            // 
            this.keepRDMAwakeperiodicPollMenuItem.CheckOnClick = true;
            this.keepRDMAwakeperiodicPollMenuItem.Name = "keepRDMAwakeperiodicPollMenuItem";
            this.keepRDMAwakeperiodicPollMenuItem.Size = new System.Drawing.Size(280, 22);
            this.keepRDMAwakeperiodicPollMenuItem.Text = "&Keep RDM awake (periodic poll)";
            this.keepRDMAwakeperiodicPollMenuItem.Click += new System.EventHandler(this.onKeepAliveClick);
            // 
            // DVTmodeMenuItem
            // 
            this.DVTmodeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.DVTmode00MenuItem,
                this.DVTmode01MenuItem,
                this.DVTmode02MenuItem,
                this.DVTmode03MenuItem,
                this.DVTmode04MenuItem});
            this.DVTmodeMenuItem.Name = "DVTmodeMenuItem";
            this.DVTmodeMenuItem.Size = new System.Drawing.Size(280, 22);
            this.DVTmodeMenuItem.Text = "&DVT mode";
            // 
            // DVTmode00MenuItem
            // 
            this.DVTmode00MenuItem.Name = "DVTmode00MenuItem";
            this.DVTmode00MenuItem.Size = new System.Drawing.Size(280, 22);
            this.DVTmode00MenuItem.Tag = "0";
            this.DVTmode00MenuItem.Text = "00 Normal operation";
            this.DVTmode00MenuItem.Click += new System.EventHandler(this.onDVTmodeChange);
            // 
            // DVTmode01MenuItem
            // 
            this.DVTmode01MenuItem.Name = "DVTmode01MenuItem";
            this.DVTmode01MenuItem.Size = new System.Drawing.Size(280, 22);
            this.DVTmode01MenuItem.Tag = "1";
            this.DVTmode01MenuItem.Text = "01 Gang";
            this.DVTmode01MenuItem.Click += new System.EventHandler(this.onDVTmodeChange);
            // 
            // DVTmode02MenuItem
            // 
            this.DVTmode02MenuItem.Name = "DVTmode02MenuItem";
            this.DVTmode02MenuItem.Size = new System.Drawing.Size(280, 22);
            this.DVTmode02MenuItem.Tag = "2";
            this.DVTmode02MenuItem.Text = "02 EMC";
            this.DVTmode02MenuItem.Click += new System.EventHandler(this.onDVTmodeChange);
            // 
            // DVTmode03MenuItem
            // 
            this.DVTmode03MenuItem.Name = "DVTmode03MenuItem";
            this.DVTmode03MenuItem.Size = new System.Drawing.Size(280, 22);
            this.DVTmode03MenuItem.Tag = "3";
            this.DVTmode03MenuItem.Text = "03 ESD";
            this.DVTmode03MenuItem.Click += new System.EventHandler(this.onDVTmodeChange);
            // 
            // DVTmode04MenuItem
            // 
            this.DVTmode04MenuItem.Name = "DVTmode04MenuItem";
            this.DVTmode04MenuItem.Size = new System.Drawing.Size(280, 22);
            this.DVTmode04MenuItem.Tag = "4";
            this.DVTmode04MenuItem.Text = "04 Inductive transient";
            this.DVTmode04MenuItem.Click += new System.EventHandler(this.onDVTmodeChange);
            // 
            // CANloopbackForDVTmenuItem
            // 
            this.CANloopbackForDVTmenuItem.CheckOnClick = true;
            this.CANloopbackForDVTmenuItem.Name = "CANloopbackForDVTmenuItem";
            this.CANloopbackForDVTmenuItem.Size = new System.Drawing.Size(280, 22);
            this.CANloopbackForDVTmenuItem.Text = "CAN &loopback for DVT";
            this.CANloopbackForDVTmenuItem.Click += new System.EventHandler(this.onCANloopbackForDVTenableChange);
            // 
            // viewModuleIdentityLogMenuItem
            // 
            this.viewModuleIdentityLogMenuItem.Name = "viewModuleIdentityLogMenuItem";
            this.viewModuleIdentityLogMenuItem.Size = new System.Drawing.Size(160, 20);
            this.viewModuleIdentityLogMenuItem.Text = "&View module identity log";
            this.viewModuleIdentityLogMenuItem.Click += new System.EventHandler(this.onViewModuleIdentityLogClick);
            // 
            // DVTmenuItem
            // 
            this.DVTmenuItem.Name = "DVTmenuItem";
            this.DVTmenuItem.Size = new System.Drawing.Size(40, 20);
            this.DVTmenuItem.Text = "D&VT";
            this.DVTmenuItem.Visible = false;
            this.DVTmenuItem.Click += new System.EventHandler(this.onDVTclick);
            // 
            // engineeringModeToolStripItem
            // 
            this.engineeringModeToolStripItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ETM01_startupShutdownConfigMenuItem,
                this.ETM05_viewDiagnosticsMenuItem});
            this.engineeringModeToolStripItem.Name = "engineeringModeToolStripItem";
            this.engineeringModeToolStripItem.Size = new System.Drawing.Size(110, 20);
            this.engineeringModeToolStripItem.Text = "Engineering &test";
            this.engineeringModeToolStripItem.Visible = false;
            // 
            // ETM01_startupShutdownConfigMenuItem
            // 
            this.ETM01_startupShutdownConfigMenuItem.Name = "ETM01_startupShutdownConfigMenuItem";
            this.ETM01_startupShutdownConfigMenuItem.Size = new System.Drawing.Size(280, 22);
            this.ETM01_startupShutdownConfigMenuItem.Text = "Startup/shutdown config...";
            this.ETM01_startupShutdownConfigMenuItem.Click += new System.EventHandler(this.onStartupShutdownConfigClick);
            // 
            // ETM05_viewDiagnosticsMenuItem
            // 
            this.ETM05_viewDiagnosticsMenuItem.Name = "ETM05_viewDiagnosticsMenuItem";
            this.ETM05_viewDiagnosticsMenuItem.Size = new System.Drawing.Size(280, 22);
            this.ETM05_viewDiagnosticsMenuItem.Text = "View diagnostics...";
            this.ETM05_viewDiagnosticsMenuItem.Click += new System.EventHandler(this.onViewDiagnosticsClick);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.HelpAboutMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.HelpToolStripMenuItem.Text = "&Help";
            // 
            // HelpAboutMenuItem
            // 
            this.HelpAboutMenuItem.Name = "HelpAboutMenuItem";
            this.HelpAboutMenuItem.Size = new System.Drawing.Size(280, 22);
            this.HelpAboutMenuItem.Text = "&About...";
            this.HelpAboutMenuItem.Click += new System.EventHandler(this.onAboutMenuItemClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.processorPartNoTextBox);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.ROMverTextBox);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.Controls.Add(this.SAPnumTextBox);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.uniqueIDtextBox);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.mfgDateTextBox);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.SNtextBox);
            this.groupBox1.Controls.Add(this.ModuleIdentityRefreshAllButton);
            this.groupBox1.Controls.Add(this.PollInputsButton);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.HWpartNoTextBox);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.HWrevTextBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.SWpartNoTextBox);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.SWverTextBox);
            this.groupBox1.Controls.Add(this.label56);
            this.groupBox1.Controls.Add(this.OEMpartNoTextBox);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.configPartNoTextBox);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.configVerTextBox);
            this.groupBox1.Controls.Add(this.binSNlabel);
            this.groupBox1.Controls.Add(this.binSNtextBox);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.parmPartNoTextBox);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.parmVerTextBox);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.J1939SAtextBox);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.J1939NAMEtextBox);
            this.groupBox1.Controls.Add(this.NAMEstatusTextBox);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.J1939NAME_mfgTextBox);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.J1939NAME_ECUtextBox);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.J1939NAME_ECUinstanceTextBox);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.J1939NAME_functionTextBox);
            this.groupBox1.Controls.Add(this.J1939NAME_functionInstanceTextBox);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.J1939NAME_vehSysTextBox);
            this.groupBox1.Controls.Add(this.J1939NAME_vehSysInstanceTextBox);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.J1939NAME_industryGroupTextBox);
            this.groupBox1.Location = new System.Drawing.Point(6, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1008, 220);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "Module identity";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Processor part #:";
            // 
            // processorPartNoTextBox
            // 
            this.processorPartNoTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.processorPartNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.processorPartNoTextBox.Location = new System.Drawing.Point(110, 20);
            this.processorPartNoTextBox.Name = "processorPartNoTextBox";
            this.processorPartNoTextBox.Size = new System.Drawing.Size(120, 20);
            this.processorPartNoTextBox.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 47);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "ROM ver:";
            // 
            // ROMverTextBox
            // 
            this.ROMverTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.ROMverTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ROMverTextBox.Location = new System.Drawing.Point(110, 44);
            this.ROMverTextBox.Name = "ROMverTextBox";
            this.ROMverTextBox.Size = new System.Drawing.Size(120, 20);
            this.ROMverTextBox.TabIndex = 3;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(10, 71);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(36, 13);
            this.label55.TabIndex = 4;
            this.label55.Text = "SAP #:";
            // 
            // SAPnumTextBox
            // 
            this.SAPnumTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.SAPnumTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SAPnumTextBox.Location = new System.Drawing.Point(110, 68);
            this.SAPnumTextBox.Name = "SAPnumTextBox";
            this.SAPnumTextBox.Size = new System.Drawing.Size(120, 20);
            this.SAPnumTextBox.TabIndex = 5;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 95);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 13);
            this.label26.TabIndex = 6;
            this.label26.Text = "Unique ID:";
            // 
            // uniqueIDtextBox
            // 
            this.uniqueIDtextBox.BackColor = System.Drawing.SystemColors.Window;
            this.uniqueIDtextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.uniqueIDtextBox.Location = new System.Drawing.Point(110, 92);
            this.uniqueIDtextBox.Name = "uniqueIDtextBox";
            this.uniqueIDtextBox.Size = new System.Drawing.Size(120, 20);
            this.uniqueIDtextBox.TabIndex = 7;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 119);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(51, 13);
            this.label22.TabIndex = 8;
            this.label22.Text = "Mfg date:";
            // 
            // mfgDateTextBox
            // 
            this.mfgDateTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.mfgDateTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mfgDateTextBox.Location = new System.Drawing.Point(110, 116);
            this.mfgDateTextBox.Name = "mfgDateTextBox";
            this.mfgDateTextBox.Size = new System.Drawing.Size(120, 20);
            this.mfgDateTextBox.TabIndex = 9;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 143);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(24, 13);
            this.label24.TabIndex = 10;
            this.label24.Text = "S/N:";
            // 
            // SNtextBox
            // 
            this.SNtextBox.BackColor = System.Drawing.SystemColors.Window;
            this.SNtextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SNtextBox.Location = new System.Drawing.Point(110, 140);
            this.SNtextBox.Name = "SNtextBox";
            this.SNtextBox.Size = new System.Drawing.Size(120, 20);
            this.SNtextBox.TabIndex = 11;
            // 
            // ModuleIdentityRefreshAllButton
            // 
            this.ModuleIdentityRefreshAllButton.Location = new System.Drawing.Point(10, 168);
            this.ModuleIdentityRefreshAllButton.Name = "ModuleIdentityRefreshAllButton";
            this.ModuleIdentityRefreshAllButton.Size = new System.Drawing.Size(100, 23);
            this.ModuleIdentityRefreshAllButton.TabIndex = 12;
            this.ModuleIdentityRefreshAllButton.Text = "Refresh All";
            this.ModuleIdentityRefreshAllButton.UseVisualStyleBackColor = true;
            this.ModuleIdentityRefreshAllButton.Click += new System.EventHandler(this.ModuleIdentityRefreshAllButton_Click);
            // 
            // PollInputsButton
            // 
            this.PollInputsButton.Location = new System.Drawing.Point(120, 168);
            this.PollInputsButton.Name = "PollInputsButton";
            this.PollInputsButton.Size = new System.Drawing.Size(100, 23);
            this.PollInputsButton.TabIndex = 13;
            this.PollInputsButton.Text = "Poll Inputs";
            this.PollInputsButton.UseVisualStyleBackColor = true;
            this.PollInputsButton.Visible = false;
            this.PollInputsButton.Click += new System.EventHandler(this.onPollInputsClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(250, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "H/W part #:";
            // 
            // HWpartNoTextBox
            // 
            this.HWpartNoTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.HWpartNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HWpartNoTextBox.Location = new System.Drawing.Point(350, 20);
            this.HWpartNoTextBox.Name = "HWpartNoTextBox";
            this.HWpartNoTextBox.Size = new System.Drawing.Size(120, 20);
            this.HWpartNoTextBox.TabIndex = 15;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(250, 47);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(46, 13);
            this.label14.TabIndex = 16;
            this.label14.Text = "H/W rev:";
            // 
            // HWrevTextBox
            // 
            this.HWrevTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.HWrevTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HWrevTextBox.Location = new System.Drawing.Point(350, 44);
            this.HWrevTextBox.Name = "HWrevTextBox";
            this.HWrevTextBox.Size = new System.Drawing.Size(120, 20);
            this.HWrevTextBox.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(250, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "S/W part #:";
            // 
            // SWpartNoTextBox
            // 
            this.SWpartNoTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.SWpartNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SWpartNoTextBox.Location = new System.Drawing.Point(350, 68);
            this.SWpartNoTextBox.Name = "SWpartNoTextBox";
            this.SWpartNoTextBox.Size = new System.Drawing.Size(120, 20);
            this.SWpartNoTextBox.TabIndex = 19;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(250, 95);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 13);
            this.label16.TabIndex = 20;
            this.label16.Text = "S/W ver:";
            // 
            // SWverTextBox
            // 
            this.SWverTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.SWverTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SWverTextBox.Location = new System.Drawing.Point(350, 92);
            this.SWverTextBox.Name = "SWverTextBox";
            this.SWverTextBox.Size = new System.Drawing.Size(120, 20);
            this.SWverTextBox.TabIndex = 21;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(250, 119);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(62, 13);
            this.label56.TabIndex = 22;
            this.label56.Text = "OEM part #:";
            // 
            // OEMpartNoTextBox
            // 
            this.OEMpartNoTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.OEMpartNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OEMpartNoTextBox.Location = new System.Drawing.Point(350, 116);
            this.OEMpartNoTextBox.Name = "OEMpartNoTextBox";
            this.OEMpartNoTextBox.Size = new System.Drawing.Size(120, 20);
            this.OEMpartNoTextBox.TabIndex = 23;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(490, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "Config part #:";
            // 
            // configPartNoTextBox
            // 
            this.configPartNoTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.configPartNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.configPartNoTextBox.Location = new System.Drawing.Point(590, 20);
            this.configPartNoTextBox.Name = "configPartNoTextBox";
            this.configPartNoTextBox.Size = new System.Drawing.Size(120, 20);
            this.configPartNoTextBox.TabIndex = 25;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(490, 47);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(57, 13);
            this.label18.TabIndex = 26;
            this.label18.Text = "Config ver:";
            // 
            // configVerTextBox
            // 
            this.configVerTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.configVerTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.configVerTextBox.Location = new System.Drawing.Point(590, 44);
            this.configVerTextBox.Name = "configVerTextBox";
            this.configVerTextBox.Size = new System.Drawing.Size(120, 20);
            this.configVerTextBox.TabIndex = 27;
            // 
            // binSNlabel
            // 
            this.binSNlabel.AutoSize = true;
            this.binSNlabel.Location = new System.Drawing.Point(490, 71);
            this.binSNlabel.Name = "binSNlabel";
            this.binSNlabel.Size = new System.Drawing.Size(43, 13);
            this.binSNlabel.TabIndex = 28;
            this.binSNlabel.Text = "Bin S/N:";
            // 
            // binSNtextBox
            // 
            this.binSNtextBox.BackColor = System.Drawing.SystemColors.Window;
            this.binSNtextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.binSNtextBox.Location = new System.Drawing.Point(590, 68);
            this.binSNtextBox.Name = "binSNtextBox";
            this.binSNtextBox.Size = new System.Drawing.Size(120, 20);
            this.binSNtextBox.TabIndex = 29;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(490, 95);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 13);
            this.label10.TabIndex = 30;
            this.label10.Text = "Parm set part #:";
            // 
            // parmPartNoTextBox
            // 
            this.parmPartNoTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.parmPartNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.parmPartNoTextBox.Location = new System.Drawing.Point(590, 92);
            this.parmPartNoTextBox.Name = "parmPartNoTextBox";
            this.parmPartNoTextBox.Size = new System.Drawing.Size(120, 20);
            this.parmPartNoTextBox.TabIndex = 31;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(490, 119);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 13);
            this.label20.TabIndex = 32;
            this.label20.Text = "Parm set ver:";
            // 
            // parmVerTextBox
            // 
            this.parmVerTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.parmVerTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.parmVerTextBox.Location = new System.Drawing.Point(590, 116);
            this.parmVerTextBox.Name = "parmVerTextBox";
            this.parmVerTextBox.Size = new System.Drawing.Size(120, 20);
            this.parmVerTextBox.TabIndex = 33;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(490, 143);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(54, 13);
            this.label28.TabIndex = 34;
            this.label28.Text = "J1939 SA:";
            // 
            // J1939SAtextBox
            // 
            this.J1939SAtextBox.BackColor = System.Drawing.SystemColors.Window;
            this.J1939SAtextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.J1939SAtextBox.Location = new System.Drawing.Point(590, 140);
            this.J1939SAtextBox.Name = "J1939SAtextBox";
            this.J1939SAtextBox.Size = new System.Drawing.Size(120, 20);
            this.J1939SAtextBox.TabIndex = 35;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(490, 167);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 13);
            this.label30.TabIndex = 36;
            this.label30.Text = "J1939 NAME:";
            // 
            // J1939NAMEtextBox
            // 
            this.J1939NAMEtextBox.BackColor = System.Drawing.SystemColors.Window;
            this.J1939NAMEtextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.J1939NAMEtextBox.Location = new System.Drawing.Point(590, 164);
            this.J1939NAMEtextBox.Name = "J1939NAMEtextBox";
            this.J1939NAMEtextBox.Size = new System.Drawing.Size(170, 20);
            this.J1939NAMEtextBox.TabIndex = 37;
            // 
            // NAMEstatusTextBox
            // 
            this.NAMEstatusTextBox.ForeColor = System.Drawing.Color.Red;
            this.NAMEstatusTextBox.Location = new System.Drawing.Point(590, 188);
            this.NAMEstatusTextBox.Name = "NAMEstatusTextBox";
            this.NAMEstatusTextBox.Size = new System.Drawing.Size(170, 20);
            this.NAMEstatusTextBox.TabIndex = 38;
            this.NAMEstatusTextBox.Text = "";
            this.NAMEstatusTextBox.Visible = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(770, 23);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 13);
            this.label32.TabIndex = 39;
            this.label32.Text = "Mfg code:";
            // 
            // J1939NAME_mfgTextBox
            // 
            this.J1939NAME_mfgTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.J1939NAME_mfgTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.J1939NAME_mfgTextBox.Location = new System.Drawing.Point(870, 20);
            this.J1939NAME_mfgTextBox.Name = "J1939NAME_mfgTextBox";
            this.J1939NAME_mfgTextBox.Size = new System.Drawing.Size(120, 20);
            this.J1939NAME_mfgTextBox.TabIndex = 40;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(770, 47);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(27, 13);
            this.label34.TabIndex = 41;
            this.label34.Text = "ECU:";
            // 
            // J1939NAME_ECUtextBox
            // 
            this.J1939NAME_ECUtextBox.BackColor = System.Drawing.SystemColors.Window;
            this.J1939NAME_ECUtextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.J1939NAME_ECUtextBox.Location = new System.Drawing.Point(870, 44);
            this.J1939NAME_ECUtextBox.Name = "J1939NAME_ECUtextBox";
            this.J1939NAME_ECUtextBox.Size = new System.Drawing.Size(120, 20);
            this.J1939NAME_ECUtextBox.TabIndex = 42;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(770, 71);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(73, 13);
            this.label35.TabIndex = 43;
            this.label35.Text = "ECU instance:";
            // 
            // J1939NAME_ECUinstanceTextBox
            // 
            this.J1939NAME_ECUinstanceTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.J1939NAME_ECUinstanceTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.J1939NAME_ECUinstanceTextBox.Location = new System.Drawing.Point(870, 68);
            this.J1939NAME_ECUinstanceTextBox.Name = "J1939NAME_ECUinstanceTextBox";
            this.J1939NAME_ECUinstanceTextBox.Size = new System.Drawing.Size(120, 20);
            this.J1939NAME_ECUinstanceTextBox.TabIndex = 44;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(770, 95);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(50, 13);
            this.label39.TabIndex = 45;
            this.label39.Text = "Function:";
            // 
            // J1939NAME_functionTextBox
            // 
            this.J1939NAME_functionTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.J1939NAME_functionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.J1939NAME_functionTextBox.Location = new System.Drawing.Point(870, 92);
            this.J1939NAME_functionTextBox.Name = "J1939NAME_functionTextBox";
            this.J1939NAME_functionTextBox.Size = new System.Drawing.Size(80, 20);
            this.J1939NAME_functionTextBox.TabIndex = 46;
            // 
            // J1939NAME_functionInstanceTextBox
            // 
            this.J1939NAME_functionInstanceTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.J1939NAME_functionInstanceTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.J1939NAME_functionInstanceTextBox.Location = new System.Drawing.Point(954, 92);
            this.J1939NAME_functionInstanceTextBox.Name = "J1939NAME_functionInstanceTextBox";
            this.J1939NAME_functionInstanceTextBox.Size = new System.Drawing.Size(36, 20);
            this.J1939NAME_functionInstanceTextBox.TabIndex = 47;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(770, 119);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(84, 13);
            this.label42.TabIndex = 48;
            this.label42.Text = "Vehicle system:";
            // 
            // J1939NAME_vehSysTextBox
            // 
            this.J1939NAME_vehSysTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.J1939NAME_vehSysTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.J1939NAME_vehSysTextBox.Location = new System.Drawing.Point(870, 116);
            this.J1939NAME_vehSysTextBox.Name = "J1939NAME_vehSysTextBox";
            this.J1939NAME_vehSysTextBox.Size = new System.Drawing.Size(80, 20);
            this.J1939NAME_vehSysTextBox.TabIndex = 49;
            // 
            // J1939NAME_vehSysInstanceTextBox
            // 
            this.J1939NAME_vehSysInstanceTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.J1939NAME_vehSysInstanceTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.J1939NAME_vehSysInstanceTextBox.Location = new System.Drawing.Point(954, 116);
            this.J1939NAME_vehSysInstanceTextBox.Name = "J1939NAME_vehSysInstanceTextBox";
            this.J1939NAME_vehSysInstanceTextBox.Size = new System.Drawing.Size(36, 20);
            this.J1939NAME_vehSysInstanceTextBox.TabIndex = 50;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(770, 143);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(78, 13);
            this.label44.TabIndex = 51;
            this.label44.Text = "Industry group:";
            // 
            // J1939NAME_industryGroupTextBox
            // 
            this.J1939NAME_industryGroupTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.J1939NAME_industryGroupTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.J1939NAME_industryGroupTextBox.Location = new System.Drawing.Point(870, 140);
            this.J1939NAME_industryGroupTextBox.Name = "J1939NAME_industryGroupTextBox";
            this.J1939NAME_industryGroupTextBox.Size = new System.Drawing.Size(120, 20);
            this.J1939NAME_industryGroupTextBox.TabIndex = 52;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label51);
            this.groupBox2.Controls.Add(this.Input1Label);
            this.groupBox2.Controls.Add(this.Input1NameTextBox);
            this.groupBox2.Controls.Add(this.Input1TypeListBox);
            this.groupBox2.Controls.Add(this.Input1Filter);
            this.groupBox2.Controls.Add(this.Input1ValueDisplayBox);
            this.groupBox2.Controls.Add(this.Input1WettingListBox);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.Input2NameTextBox);
            this.groupBox2.Controls.Add(this.Input2TypeListBox);
            this.groupBox2.Controls.Add(this.Input2Filter);
            this.groupBox2.Controls.Add(this.Input2ValueDisplayBox);
            this.groupBox2.Controls.Add(this.Input2PullupCheckBox);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.Input3NameTextBox);
            this.groupBox2.Controls.Add(this.Input3TypeListBox);
            this.groupBox2.Controls.Add(this.Input3Filter);
            this.groupBox2.Controls.Add(this.Input3ValueDisplayBox);
            this.groupBox2.Controls.Add(this.Input3PullupCheckBox);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.Input4NameTextBox);
            this.groupBox2.Controls.Add(this.Input4TypeListBox);
            this.groupBox2.Controls.Add(this.Input4Filter);
            this.groupBox2.Controls.Add(this.Input4ValueDisplayBox);
            this.groupBox2.Controls.Add(this.Input4PullupCheckBox);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.Input5NameTextBox);
            this.groupBox2.Controls.Add(this.Input5TypeListBox);
            this.groupBox2.Controls.Add(this.Input5Filter);
            this.groupBox2.Controls.Add(this.Input5ValueDisplayBox);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.Input6NameTextBox);
            this.groupBox2.Controls.Add(this.Input6TypeListBox);
            this.groupBox2.Controls.Add(this.Input6Filter);
            this.groupBox2.Controls.Add(this.Input6ValueDisplayBox);
            this.groupBox2.Controls.Add(this.Input7label);
            this.groupBox2.Controls.Add(this.Input7ValueDisplayBox);
            this.groupBox2.Location = new System.Drawing.Point(6, 256);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(500, 440);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.Text = "Inputs";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(52, 20);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(142, 13);
            this.label51.TabIndex = 0;
            this.label51.Text = "Name / Type / Filter / Value";
            // 
            // Input1Label
            // 
            this.Input1Label.AutoSize = true;
            this.Input1Label.Location = new System.Drawing.Point(6, 45);
            this.Input1Label.Name = "Input1Label";
            this.Input1Label.Size = new System.Drawing.Size(37, 13);
            this.Input1Label.TabIndex = 1;
            this.Input1Label.Text = "Input 1";
            // 
            // Input1NameTextBox
            // 
            this.Input1NameTextBox.Location = new System.Drawing.Point(52, 42);
            this.Input1NameTextBox.Name = "Input1NameTextBox";
            this.Input1NameTextBox.Size = new System.Drawing.Size(90, 20);
            this.Input1NameTextBox.TabIndex = 2;
            this.Input1NameTextBox.Tag = "usr";
            // 
            // Input1TypeListBox
            // 
            this.Input1TypeListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Input1TypeListBox.FormattingEnabled = true;
            this.Input1TypeListBox.Location = new System.Drawing.Point(146, 42);
            this.Input1TypeListBox.Name = "Input1TypeListBox";
            this.Input1TypeListBox.Size = new System.Drawing.Size(100, 21);
            this.Input1TypeListBox.TabIndex = 3;
            this.Input1TypeListBox.Tag = "cfg";
            this.Input1TypeListBox.SelectionChangeCommitted += new System.EventHandler(this.onPullupCheckBoxClick);
            // 
            // Input1Filter
            // 
            this.Input1Filter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Input1Filter.FormattingEnabled = true;
            this.Input1Filter.Location = new System.Drawing.Point(250, 42);
            this.Input1Filter.Name = "Input1Filter";
            this.Input1Filter.Size = new System.Drawing.Size(75, 21);
            this.Input1Filter.TabIndex = 4;
            this.Input1Filter.Tag = "cfg";
            this.Input1Filter.SelectionChangeCommitted += new System.EventHandler(this.onPullupCheckBoxClick);
            // 
            // Input1ValueDisplayBox
            // 
            this.Input1ValueDisplayBox.Location = new System.Drawing.Point(329, 42);
            this.Input1ValueDisplayBox.Name = "Input1ValueDisplayBox";
            this.Input1ValueDisplayBox.ReadOnly = true;
            this.Input1ValueDisplayBox.Size = new System.Drawing.Size(60, 20);
            this.Input1ValueDisplayBox.TabIndex = 5;
            // 
            // Input1WettingListBox
            // 
            this.Input1WettingListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Input1WettingListBox.FormattingEnabled = true;
            this.Input1WettingListBox.Items.AddRange(new object[] {
                "No wetting",
                "Wetting 1 mA",
                "Wetting 10 mA"});
            this.Input1WettingListBox.Location = new System.Drawing.Point(393, 42);
            this.Input1WettingListBox.Name = "Input1WettingListBox";
            this.Input1WettingListBox.Size = new System.Drawing.Size(100, 21);
            this.Input1WettingListBox.TabIndex = 6;
            this.Input1WettingListBox.Tag = "cfg";
            this.Input1WettingListBox.SelectionChangeCommitted += new System.EventHandler(this.onPullupCheckBoxClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Input 2";
            // 
            // Input2NameTextBox
            // 
            this.Input2NameTextBox.Location = new System.Drawing.Point(52, 76);
            this.Input2NameTextBox.Name = "Input2NameTextBox";
            this.Input2NameTextBox.Size = new System.Drawing.Size(90, 20);
            this.Input2NameTextBox.TabIndex = 8;
            this.Input2NameTextBox.Tag = "usr";
            // 
            // Input2TypeListBox
            // 
            this.Input2TypeListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Input2TypeListBox.FormattingEnabled = true;
            this.Input2TypeListBox.Location = new System.Drawing.Point(146, 76);
            this.Input2TypeListBox.Name = "Input2TypeListBox";
            this.Input2TypeListBox.Size = new System.Drawing.Size(100, 21);
            this.Input2TypeListBox.TabIndex = 9;
            this.Input2TypeListBox.Tag = "cfg";
            this.Input2TypeListBox.SelectionChangeCommitted += new System.EventHandler(this.onPullupCheckBoxClick);
            // 
            // Input2Filter
            // 
            this.Input2Filter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Input2Filter.FormattingEnabled = true;
            this.Input2Filter.Location = new System.Drawing.Point(250, 76);
            this.Input2Filter.Name = "Input2Filter";
            this.Input2Filter.Size = new System.Drawing.Size(75, 21);
            this.Input2Filter.TabIndex = 10;
            this.Input2Filter.Tag = "cfg";
            this.Input2Filter.SelectionChangeCommitted += new System.EventHandler(this.onPullupCheckBoxClick);
            // 
            // Input2ValueDisplayBox
            // 
            this.Input2ValueDisplayBox.Location = new System.Drawing.Point(329, 76);
            this.Input2ValueDisplayBox.Name = "Input2ValueDisplayBox";
            this.Input2ValueDisplayBox.ReadOnly = true;
            this.Input2ValueDisplayBox.Size = new System.Drawing.Size(60, 20);
            this.Input2ValueDisplayBox.TabIndex = 11;
            // 
            // Input2PullupCheckBox
            // 
            this.Input2PullupCheckBox.AutoSize = true;
            this.Input2PullupCheckBox.Location = new System.Drawing.Point(395, 78);
            this.Input2PullupCheckBox.Name = "Input2PullupCheckBox";
            this.Input2PullupCheckBox.Size = new System.Drawing.Size(60, 17);
            this.Input2PullupCheckBox.TabIndex = 12;
            this.Input2PullupCheckBox.Tag = "cfgchk";
            this.Input2PullupCheckBox.Text = "Pull-up";
            this.Input2PullupCheckBox.UseVisualStyleBackColor = true;
            this.Input2PullupCheckBox.Click += new System.EventHandler(this.onPullupCheckBoxClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Input 3";
            // 
            // Input3NameTextBox
            // 
            this.Input3NameTextBox.Location = new System.Drawing.Point(52, 110);
            this.Input3NameTextBox.Name = "Input3NameTextBox";
            this.Input3NameTextBox.Size = new System.Drawing.Size(90, 20);
            this.Input3NameTextBox.TabIndex = 14;
            this.Input3NameTextBox.Tag = "usr";
            // 
            // Input3TypeListBox
            // 
            this.Input3TypeListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Input3TypeListBox.FormattingEnabled = true;
            this.Input3TypeListBox.Location = new System.Drawing.Point(146, 110);
            this.Input3TypeListBox.Name = "Input3TypeListBox";
            this.Input3TypeListBox.Size = new System.Drawing.Size(100, 21);
            this.Input3TypeListBox.TabIndex = 15;
            this.Input3TypeListBox.Tag = "cfg";
            this.Input3TypeListBox.SelectionChangeCommitted += new System.EventHandler(this.onPullupCheckBoxClick);
            // 
            // Input3Filter
            // 
            this.Input3Filter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Input3Filter.FormattingEnabled = true;
            this.Input3Filter.Location = new System.Drawing.Point(250, 110);
            this.Input3Filter.Name = "Input3Filter";
            this.Input3Filter.Size = new System.Drawing.Size(75, 21);
            this.Input3Filter.TabIndex = 16;
            this.Input3Filter.Tag = "cfg";
            this.Input3Filter.SelectionChangeCommitted += new System.EventHandler(this.onPullupCheckBoxClick);
            // 
            // Input3ValueDisplayBox
            // 
            this.Input3ValueDisplayBox.Location = new System.Drawing.Point(329, 110);
            this.Input3ValueDisplayBox.Name = "Input3ValueDisplayBox";
            this.Input3ValueDisplayBox.ReadOnly = true;
            this.Input3ValueDisplayBox.Size = new System.Drawing.Size(60, 20);
            this.Input3ValueDisplayBox.TabIndex = 17;
            // 
            // Input3PullupCheckBox
            // 
            this.Input3PullupCheckBox.AutoSize = true;
            this.Input3PullupCheckBox.Location = new System.Drawing.Point(395, 112);
            this.Input3PullupCheckBox.Name = "Input3PullupCheckBox";
            this.Input3PullupCheckBox.Size = new System.Drawing.Size(60, 17);
            this.Input3PullupCheckBox.TabIndex = 18;
            this.Input3PullupCheckBox.Tag = "cfgchk";
            this.Input3PullupCheckBox.Text = "Pull-up";
            this.Input3PullupCheckBox.UseVisualStyleBackColor = true;
            this.Input3PullupCheckBox.Click += new System.EventHandler(this.onPullupCheckBoxClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 147);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "Input 4";
            // 
            // Input4NameTextBox
            // 
            this.Input4NameTextBox.Location = new System.Drawing.Point(52, 144);
            this.Input4NameTextBox.Name = "Input4NameTextBox";
            this.Input4NameTextBox.Size = new System.Drawing.Size(90, 20);
            this.Input4NameTextBox.TabIndex = 20;
            this.Input4NameTextBox.Tag = "usr";
            // 
            // Input4TypeListBox
            // 
            this.Input4TypeListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Input4TypeListBox.FormattingEnabled = true;
            this.Input4TypeListBox.Location = new System.Drawing.Point(146, 144);
            this.Input4TypeListBox.Name = "Input4TypeListBox";
            this.Input4TypeListBox.Size = new System.Drawing.Size(100, 21);
            this.Input4TypeListBox.TabIndex = 21;
            this.Input4TypeListBox.Tag = "cfg";
            this.Input4TypeListBox.SelectionChangeCommitted += new System.EventHandler(this.onPullupCheckBoxClick);
            // 
            // Input4Filter
            // 
            this.Input4Filter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Input4Filter.FormattingEnabled = true;
            this.Input4Filter.Location = new System.Drawing.Point(250, 144);
            this.Input4Filter.Name = "Input4Filter";
            this.Input4Filter.Size = new System.Drawing.Size(75, 21);
            this.Input4Filter.TabIndex = 22;
            this.Input4Filter.Tag = "cfg";
            this.Input4Filter.SelectionChangeCommitted += new System.EventHandler(this.onPullupCheckBoxClick);
            // 
            // Input4ValueDisplayBox
            // 
            this.Input4ValueDisplayBox.Location = new System.Drawing.Point(329, 144);
            this.Input4ValueDisplayBox.Name = "Input4ValueDisplayBox";
            this.Input4ValueDisplayBox.ReadOnly = true;
            this.Input4ValueDisplayBox.Size = new System.Drawing.Size(60, 20);
            this.Input4ValueDisplayBox.TabIndex = 23;
            // 
            // Input4PullupCheckBox
            // 
            this.Input4PullupCheckBox.AutoSize = true;
            this.Input4PullupCheckBox.Location = new System.Drawing.Point(395, 146);
            this.Input4PullupCheckBox.Name = "Input4PullupCheckBox";
            this.Input4PullupCheckBox.Size = new System.Drawing.Size(60, 17);
            this.Input4PullupCheckBox.TabIndex = 24;
            this.Input4PullupCheckBox.Tag = "cfgchk";
            this.Input4PullupCheckBox.Text = "Pull-up";
            this.Input4PullupCheckBox.UseVisualStyleBackColor = true;
            this.Input4PullupCheckBox.Click += new System.EventHandler(this.onPullupCheckBoxClick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 181);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 25;
            this.label7.Text = "Input 5";
            // 
            // Input5NameTextBox
            // 
            this.Input5NameTextBox.Location = new System.Drawing.Point(52, 178);
            this.Input5NameTextBox.Name = "Input5NameTextBox";
            this.Input5NameTextBox.Size = new System.Drawing.Size(90, 20);
            this.Input5NameTextBox.TabIndex = 26;
            this.Input5NameTextBox.Tag = "usr";
            // 
            // Input5TypeListBox
            // 
            this.Input5TypeListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Input5TypeListBox.FormattingEnabled = true;
            this.Input5TypeListBox.Location = new System.Drawing.Point(146, 178);
            this.Input5TypeListBox.Name = "Input5TypeListBox";
            this.Input5TypeListBox.Size = new System.Drawing.Size(100, 21);
            this.Input5TypeListBox.TabIndex = 27;
            this.Input5TypeListBox.Tag = "cfg";
            this.Input5TypeListBox.SelectionChangeCommitted += new System.EventHandler(this.onPullupCheckBoxClick);
            // 
            // Input5Filter
            // 
            this.Input5Filter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Input5Filter.FormattingEnabled = true;
            this.Input5Filter.Location = new System.Drawing.Point(250, 178);
            this.Input5Filter.Name = "Input5Filter";
            this.Input5Filter.Size = new System.Drawing.Size(75, 21);
            this.Input5Filter.TabIndex = 28;
            this.Input5Filter.Tag = "cfg";
            this.Input5Filter.SelectionChangeCommitted += new System.EventHandler(this.onPullupCheckBoxClick);
            // 
            // Input5ValueDisplayBox
            // 
            this.Input5ValueDisplayBox.Location = new System.Drawing.Point(329, 178);
            this.Input5ValueDisplayBox.Name = "Input5ValueDisplayBox";
            this.Input5ValueDisplayBox.ReadOnly = true;
            this.Input5ValueDisplayBox.Size = new System.Drawing.Size(60, 20);
            this.Input5ValueDisplayBox.TabIndex = 29;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 215);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 30;
            this.label9.Text = "Input 6";
            // 
            // Input6NameTextBox
            // 
            this.Input6NameTextBox.Location = new System.Drawing.Point(52, 212);
            this.Input6NameTextBox.Name = "Input6NameTextBox";
            this.Input6NameTextBox.Size = new System.Drawing.Size(90, 20);
            this.Input6NameTextBox.TabIndex = 31;
            this.Input6NameTextBox.Tag = "usr";
            // 
            // Input6TypeListBox
            // 
            this.Input6TypeListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Input6TypeListBox.FormattingEnabled = true;
            this.Input6TypeListBox.Location = new System.Drawing.Point(146, 212);
            this.Input6TypeListBox.Name = "Input6TypeListBox";
            this.Input6TypeListBox.Size = new System.Drawing.Size(100, 21);
            this.Input6TypeListBox.TabIndex = 32;
            this.Input6TypeListBox.Tag = "cfg";
            this.Input6TypeListBox.SelectionChangeCommitted += new System.EventHandler(this.onPullupCheckBoxClick);
            // 
            // Input6Filter
            // 
            this.Input6Filter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Input6Filter.FormattingEnabled = true;
            this.Input6Filter.Location = new System.Drawing.Point(250, 212);
            this.Input6Filter.Name = "Input6Filter";
            this.Input6Filter.Size = new System.Drawing.Size(75, 21);
            this.Input6Filter.TabIndex = 33;
            this.Input6Filter.Tag = "cfg";
            this.Input6Filter.SelectionChangeCommitted += new System.EventHandler(this.onPullupCheckBoxClick);
            // 
            // Input6ValueDisplayBox
            // 
            this.Input6ValueDisplayBox.Location = new System.Drawing.Point(329, 212);
            this.Input6ValueDisplayBox.Name = "Input6ValueDisplayBox";
            this.Input6ValueDisplayBox.ReadOnly = true;
            this.Input6ValueDisplayBox.Size = new System.Drawing.Size(60, 20);
            this.Input6ValueDisplayBox.TabIndex = 34;
            // 
            // Input7label
            // 
            this.Input7label.AutoSize = true;
            this.Input7label.Location = new System.Drawing.Point(6, 249);
            this.Input7label.Name = "Input7label";
            this.Input7label.Size = new System.Drawing.Size(37, 13);
            this.Input7label.TabIndex = 35;
            this.Input7label.Text = "Input 7";
            this.Input7label.Visible = false;
            // 
            // Input7ValueDisplayBox
            // 
            this.Input7ValueDisplayBox.Location = new System.Drawing.Point(329, 246);
            this.Input7ValueDisplayBox.Name = "Input7ValueDisplayBox";
            this.Input7ValueDisplayBox.ReadOnly = true;
            this.Input7ValueDisplayBox.Size = new System.Drawing.Size(60, 20);
            this.Input7ValueDisplayBox.TabIndex = 36;
            this.Input7ValueDisplayBox.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.Output1ChkBox);
            this.groupBox3.Controls.Add(this.Output1NameTextBox);
            this.groupBox3.Controls.Add(this.Output1TypeListBox);
            this.groupBox3.Controls.Add(this.Output1Open);
            this.groupBox3.Controls.Add(this.Output1STB);
            this.groupBox3.Controls.Add(this.Output1STG);
            this.groupBox3.Controls.Add(this.Output1Freq);
            this.groupBox3.Controls.Add(this.Output1HzLabel);
            this.groupBox3.Controls.Add(this.Output1Duty);
            this.groupBox3.Controls.Add(this.Output1DutyLabel);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.Output2ChkBox);
            this.groupBox3.Controls.Add(this.Output2NameTextBox);
            this.groupBox3.Controls.Add(this.Output2TypeListBox);
            this.groupBox3.Controls.Add(this.Output2Open);
            this.groupBox3.Controls.Add(this.Output2STB);
            this.groupBox3.Controls.Add(this.Output2STG);
            this.groupBox3.Controls.Add(this.Output3ChkBox);
            this.groupBox3.Controls.Add(this.Output3NameTextBox);
            this.groupBox3.Controls.Add(this.Output3TypeListBox);
            this.groupBox3.Controls.Add(this.Output3Open);
            this.groupBox3.Controls.Add(this.Output3STB);
            this.groupBox3.Controls.Add(this.Output3STG);
            this.groupBox3.Controls.Add(this.Output3Freq);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.Output3Duty);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.Output4ChkBox);
            this.groupBox3.Controls.Add(this.Output4NameTextBox);
            this.groupBox3.Controls.Add(this.Output4TypeListBox);
            this.groupBox3.Controls.Add(this.Output4Open);
            this.groupBox3.Controls.Add(this.Output4STB);
            this.groupBox3.Controls.Add(this.Output4STG);
            this.groupBox3.Controls.Add(this.Output5ChkBox);
            this.groupBox3.Controls.Add(this.Output5NameTextBox);
            this.groupBox3.Controls.Add(this.Output5TypeListBox);
            this.groupBox3.Controls.Add(this.Output5Open);
            this.groupBox3.Controls.Add(this.Output5STB);
            this.groupBox3.Controls.Add(this.Output5STG);
            this.groupBox3.Controls.Add(this.Output5Freq);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.Output5Duty);
            this.groupBox3.Controls.Add(this.label40);
            this.groupBox3.Controls.Add(this.groupBox6);
            this.groupBox3.Controls.Add(this.Output6ChkBox);
            this.groupBox3.Controls.Add(this.Output6NameTextBox);
            this.groupBox3.Controls.Add(this.Output6TypeListBox);
            this.groupBox3.Controls.Add(this.Output6Open);
            this.groupBox3.Controls.Add(this.Output6STB);
            this.groupBox3.Controls.Add(this.Output6STG);
            this.groupBox3.Controls.Add(this.Output7ChkBox);
            this.groupBox3.Controls.Add(this.Output7NameTextBox);
            this.groupBox3.Controls.Add(this.Output7TypeListBox);
            this.groupBox3.Controls.Add(this.Output7Open);
            this.groupBox3.Controls.Add(this.Output7STB);
            this.groupBox3.Controls.Add(this.Output7STG);
            this.groupBox3.Controls.Add(this.Output7Freq);
            this.groupBox3.Controls.Add(this.label45);
            this.groupBox3.Controls.Add(this.Output7Duty);
            this.groupBox3.Controls.Add(this.label46);
            this.groupBox3.Controls.Add(this.Output8ChkBox);
            this.groupBox3.Controls.Add(this.Output8NameTextBox);
            this.groupBox3.Controls.Add(this.Output8TypeListBox);
            this.groupBox3.Controls.Add(this.Output8Open);
            this.groupBox3.Controls.Add(this.Output8STB);
            this.groupBox3.Controls.Add(this.Output8STG);
            this.groupBox3.Controls.Add(this.Output9ChkBox);
            this.groupBox3.Controls.Add(this.Output9NameTextBox);
            this.groupBox3.Controls.Add(this.Output9TypeListBox);
            this.groupBox3.Controls.Add(this.Output9Open);
            this.groupBox3.Controls.Add(this.Output9STB);
            this.groupBox3.Controls.Add(this.Output9STG);
            this.groupBox3.Controls.Add(this.Output9Freq);
            this.groupBox3.Controls.Add(this.label49);
            this.groupBox3.Controls.Add(this.Output9Duty);
            this.groupBox3.Controls.Add(this.label50);
            this.groupBox3.Controls.Add(this.Output10ChkBox);
            this.groupBox3.Controls.Add(this.Output10NameTextBox);
            this.groupBox3.Controls.Add(this.Output10TypeListBox);
            this.groupBox3.Controls.Add(this.Output10Open);
            this.groupBox3.Controls.Add(this.Output10STB);
            this.groupBox3.Controls.Add(this.Output10STG);
            this.groupBox3.Controls.Add(this.AllOutputsOnButton);
            this.groupBox3.Controls.Add(this.AllOutputsOffButton);
            this.groupBox3.Controls.Add(this.GetConfigButton);
            this.groupBox3.Controls.Add(this.SendOutputConfigChangesButton);
            this.groupBox3.Location = new System.Drawing.Point(512, 256);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(502, 440);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.Text = "Outputs";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(48, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "Name";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(137, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 13);
            this.label17.TabIndex = 1;
            this.label17.Text = "Type";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(218, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(28, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Open";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(250, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(24, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "STB";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(278, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(24, 13);
            this.label15.TabIndex = 4;
            this.label15.Text = "STG";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(305, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(16, 13);
            this.label21.TabIndex = 5;
            this.label21.Text = "Hz";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(369, 20);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(26, 13);
            this.label23.TabIndex = 6;
            this.label23.Text = "Duty";
            // 
            // Output1ChkBox
            // 
            this.Output1ChkBox.AutoSize = true;
            this.Output1ChkBox.Location = new System.Drawing.Point(8, 44);
            this.Output1ChkBox.Name = "Output1ChkBox";
            this.Output1ChkBox.Size = new System.Drawing.Size(31, 17);
            this.Output1ChkBox.TabIndex = 7;
            this.Output1ChkBox.Tag = "o/pchk";
            this.Output1ChkBox.Text = "1";
            this.Output1ChkBox.UseVisualStyleBackColor = true;
            this.Output1ChkBox.Click += new System.EventHandler(this.onOutputCheckBoxClick);
            // 
            // Output1NameTextBox
            // 
            this.Output1NameTextBox.Location = new System.Drawing.Point(48, 42);
            this.Output1NameTextBox.Name = "Output1NameTextBox";
            this.Output1NameTextBox.Size = new System.Drawing.Size(85, 20);
            this.Output1NameTextBox.TabIndex = 8;
            this.Output1NameTextBox.Tag = "usr";
            // 
            // Output1TypeListBox
            // 
            this.Output1TypeListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Output1TypeListBox.FormattingEnabled = true;
            this.Output1TypeListBox.Items.AddRange(new object[] {
                "Not used",
                "Lamp",
                "Inductive",
                "Resistive"});
            this.Output1TypeListBox.Location = new System.Drawing.Point(137, 42);
            this.Output1TypeListBox.Name = "Output1TypeListBox";
            this.Output1TypeListBox.Size = new System.Drawing.Size(80, 21);
            this.Output1TypeListBox.TabIndex = 9;
            this.Output1TypeListBox.Tag = "cfg";
            this.Output1TypeListBox.SelectionChangeCommitted += new System.EventHandler(this.onStrobeCheckBoxClick);
            // 
            // Output1Open
            // 
            this.Output1Open.AutoCheck = false;
            this.Output1Open.AutoSize = true;
            this.Output1Open.Location = new System.Drawing.Point(227, 45);
            this.Output1Open.Name = "Output1Open";
            this.Output1Open.Size = new System.Drawing.Size(15, 14);
            this.Output1Open.TabIndex = 10;
            this.Output1Open.UseVisualStyleBackColor = true;
            // 
            // Output1STB
            // 
            this.Output1STB.AutoCheck = false;
            this.Output1STB.AutoSize = true;
            this.Output1STB.Location = new System.Drawing.Point(255, 45);
            this.Output1STB.Name = "Output1STB";
            this.Output1STB.Size = new System.Drawing.Size(15, 14);
            this.Output1STB.TabIndex = 11;
            this.Output1STB.UseVisualStyleBackColor = true;
            // 
            // Output1STG
            // 
            this.Output1STG.AutoCheck = false;
            this.Output1STG.AutoSize = true;
            this.Output1STG.ContextMenuStrip = this.RightClickSTGchkbox;
            this.Output1STG.Location = new System.Drawing.Point(283, 45);
            this.Output1STG.Name = "Output1STG";
            this.Output1STG.Size = new System.Drawing.Size(15, 14);
            this.Output1STG.TabIndex = 12;
            this.Output1STG.UseVisualStyleBackColor = true;
            // 
            // Output1Freq
            // 
            this.Output1Freq.Location = new System.Drawing.Point(305, 42);
            this.Output1Freq.Name = "Output1Freq";
            this.Output1Freq.Size = new System.Drawing.Size(40, 20);
            this.Output1Freq.TabIndex = 13;
            this.Output1Freq.Validating += new System.ComponentModel.CancelEventHandler(this.onPWMfreqValidating);
            // 
            // Output1HzLabel
            // 
            this.Output1HzLabel.AutoSize = true;
            this.Output1HzLabel.Location = new System.Drawing.Point(347, 45);
            this.Output1HzLabel.Name = "Output1HzLabel";
            this.Output1HzLabel.Size = new System.Drawing.Size(16, 13);
            this.Output1HzLabel.TabIndex = 14;
            this.Output1HzLabel.Text = "Hz";
            // 
            // Output1Duty
            // 
            this.Output1Duty.Location = new System.Drawing.Point(369, 42);
            this.Output1Duty.Name = "Output1Duty";
            this.Output1Duty.Size = new System.Drawing.Size(30, 20);
            this.Output1Duty.TabIndex = 15;
            this.Output1Duty.Validating += new System.ComponentModel.CancelEventHandler(this.onPWMdutyValidating);
            // 
            // Output1DutyLabel
            // 
            this.Output1DutyLabel.AutoSize = true;
            this.Output1DutyLabel.Location = new System.Drawing.Point(401, 45);
            this.Output1DutyLabel.Name = "Output1DutyLabel";
            this.Output1DutyLabel.Size = new System.Drawing.Size(13, 13);
            this.Output1DutyLabel.TabIndex = 16;
            this.Output1DutyLabel.Text = "%";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Output1StrobeChkbox);
            this.groupBox4.Location = new System.Drawing.Point(420, 33);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(72, 32);
            this.groupBox4.TabIndex = 17;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "";
            // 
            // Output1StrobeChkbox
            // 
            this.Output1StrobeChkbox.AutoSize = true;
            this.Output1StrobeChkbox.Location = new System.Drawing.Point(8, 10);
            this.Output1StrobeChkbox.Name = "Output1StrobeChkbox";
            this.Output1StrobeChkbox.Size = new System.Drawing.Size(57, 17);
            this.Output1StrobeChkbox.TabIndex = 0;
            this.Output1StrobeChkbox.Tag = "cfgchk";
            this.Output1StrobeChkbox.Text = "Strobe";
            this.Output1StrobeChkbox.UseVisualStyleBackColor = true;
            this.Output1StrobeChkbox.Click += new System.EventHandler(this.onStrobeCheckBoxClick);
            // 
            // Output2ChkBox
            // 
            this.Output2ChkBox.AutoSize = true;
            this.Output2ChkBox.Location = new System.Drawing.Point(8, 78);
            this.Output2ChkBox.Name = "Output2ChkBox";
            this.Output2ChkBox.Size = new System.Drawing.Size(31, 17);
            this.Output2ChkBox.TabIndex = 18;
            this.Output2ChkBox.Tag = "o/pchk";
            this.Output2ChkBox.Text = "2";
            this.Output2ChkBox.UseVisualStyleBackColor = true;
            this.Output2ChkBox.Click += new System.EventHandler(this.onOutputCheckBoxClick);
            // 
            // Output2NameTextBox
            // 
            this.Output2NameTextBox.Location = new System.Drawing.Point(48, 76);
            this.Output2NameTextBox.Name = "Output2NameTextBox";
            this.Output2NameTextBox.Size = new System.Drawing.Size(85, 20);
            this.Output2NameTextBox.TabIndex = 19;
            this.Output2NameTextBox.Tag = "usr";
            // 
            // Output2TypeListBox
            // 
            this.Output2TypeListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Output2TypeListBox.FormattingEnabled = true;
            this.Output2TypeListBox.Items.AddRange(new object[] {
                "Not used",
                "Lamp",
                "Inductive",
                "Resistive"});
            this.Output2TypeListBox.Location = new System.Drawing.Point(137, 76);
            this.Output2TypeListBox.Name = "Output2TypeListBox";
            this.Output2TypeListBox.Size = new System.Drawing.Size(80, 21);
            this.Output2TypeListBox.TabIndex = 20;
            this.Output2TypeListBox.Tag = "cfg";
            this.Output2TypeListBox.SelectionChangeCommitted += new System.EventHandler(this.onStrobeCheckBoxClick);
            // 
            // Output2Open
            // 
            this.Output2Open.AutoCheck = false;
            this.Output2Open.AutoSize = true;
            this.Output2Open.Location = new System.Drawing.Point(227, 79);
            this.Output2Open.Name = "Output2Open";
            this.Output2Open.Size = new System.Drawing.Size(15, 14);
            this.Output2Open.TabIndex = 21;
            this.Output2Open.UseVisualStyleBackColor = true;
            // 
            // Output2STB
            // 
            this.Output2STB.AutoCheck = false;
            this.Output2STB.AutoSize = true;
            this.Output2STB.Location = new System.Drawing.Point(255, 79);
            this.Output2STB.Name = "Output2STB";
            this.Output2STB.Size = new System.Drawing.Size(15, 14);
            this.Output2STB.TabIndex = 22;
            this.Output2STB.UseVisualStyleBackColor = true;
            // 
            // Output2STG
            // 
            this.Output2STG.AutoCheck = false;
            this.Output2STG.AutoSize = true;
            this.Output2STG.ContextMenuStrip = this.RightClickSTGchkbox;
            this.Output2STG.Location = new System.Drawing.Point(283, 79);
            this.Output2STG.Name = "Output2STG";
            this.Output2STG.Size = new System.Drawing.Size(15, 14);
            this.Output2STG.TabIndex = 23;
            this.Output2STG.UseVisualStyleBackColor = true;
            // 
            // Output3ChkBox
            // 
            this.Output3ChkBox.AutoSize = true;
            this.Output3ChkBox.Location = new System.Drawing.Point(8, 112);
            this.Output3ChkBox.Name = "Output3ChkBox";
            this.Output3ChkBox.Size = new System.Drawing.Size(31, 17);
            this.Output3ChkBox.TabIndex = 24;
            this.Output3ChkBox.Tag = "o/pchk";
            this.Output3ChkBox.Text = "3";
            this.Output3ChkBox.UseVisualStyleBackColor = true;
            this.Output3ChkBox.Click += new System.EventHandler(this.onOutputCheckBoxClick);
            // 
            // Output3NameTextBox
            // 
            this.Output3NameTextBox.Location = new System.Drawing.Point(48, 110);
            this.Output3NameTextBox.Name = "Output3NameTextBox";
            this.Output3NameTextBox.Size = new System.Drawing.Size(85, 20);
            this.Output3NameTextBox.TabIndex = 25;
            this.Output3NameTextBox.Tag = "usr";
            // 
            // Output3TypeListBox
            // 
            this.Output3TypeListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Output3TypeListBox.FormattingEnabled = true;
            this.Output3TypeListBox.Items.AddRange(new object[] {
                "Not used",
                "Lamp",
                "Inductive",
                "Resistive"});
            this.Output3TypeListBox.Location = new System.Drawing.Point(137, 110);
            this.Output3TypeListBox.Name = "Output3TypeListBox";
            this.Output3TypeListBox.Size = new System.Drawing.Size(80, 21);
            this.Output3TypeListBox.TabIndex = 26;
            this.Output3TypeListBox.Tag = "cfg";
            this.Output3TypeListBox.SelectionChangeCommitted += new System.EventHandler(this.onStrobeCheckBoxClick);
            // 
            // Output3Open
            // 
            this.Output3Open.AutoCheck = false;
            this.Output3Open.AutoSize = true;
            this.Output3Open.Location = new System.Drawing.Point(227, 113);
            this.Output3Open.Name = "Output3Open";
            this.Output3Open.Size = new System.Drawing.Size(15, 14);
            this.Output3Open.TabIndex = 27;
            this.Output3Open.UseVisualStyleBackColor = true;
            // 
            // Output3STB
            // 
            this.Output3STB.AutoCheck = false;
            this.Output3STB.AutoSize = true;
            this.Output3STB.Location = new System.Drawing.Point(255, 113);
            this.Output3STB.Name = "Output3STB";
            this.Output3STB.Size = new System.Drawing.Size(15, 14);
            this.Output3STB.TabIndex = 28;
            this.Output3STB.UseVisualStyleBackColor = true;
            // 
            // Output3STG
            // 
            this.Output3STG.AutoCheck = false;
            this.Output3STG.AutoSize = true;
            this.Output3STG.ContextMenuStrip = this.RightClickSTGchkbox;
            this.Output3STG.Location = new System.Drawing.Point(283, 113);
            this.Output3STG.Name = "Output3STG";
            this.Output3STG.Size = new System.Drawing.Size(15, 14);
            this.Output3STG.TabIndex = 29;
            this.Output3STG.UseVisualStyleBackColor = true;
            // 
            // Output3Freq
            // 
            this.Output3Freq.Location = new System.Drawing.Point(305, 110);
            this.Output3Freq.Name = "Output3Freq";
            this.Output3Freq.Size = new System.Drawing.Size(40, 20);
            this.Output3Freq.TabIndex = 30;
            this.Output3Freq.Validating += new System.ComponentModel.CancelEventHandler(this.onPWMfreqValidating);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(347, 113);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(16, 13);
            this.label31.TabIndex = 31;
            this.label31.Text = "Hz";
            // 
            // Output3Duty
            // 
            this.Output3Duty.Location = new System.Drawing.Point(369, 110);
            this.Output3Duty.Name = "Output3Duty";
            this.Output3Duty.Size = new System.Drawing.Size(30, 20);
            this.Output3Duty.TabIndex = 32;
            this.Output3Duty.Validating += new System.ComponentModel.CancelEventHandler(this.onPWMdutyValidating);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(401, 113);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(13, 13);
            this.label33.TabIndex = 33;
            this.label33.Text = "%";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Output3StrobeChkbox);
            this.groupBox5.Location = new System.Drawing.Point(420, 101);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(72, 32);
            this.groupBox5.TabIndex = 34;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "";
            // 
            // Output3StrobeChkbox
            // 
            this.Output3StrobeChkbox.AutoSize = true;
            this.Output3StrobeChkbox.Location = new System.Drawing.Point(8, 10);
            this.Output3StrobeChkbox.Name = "Output3StrobeChkbox";
            this.Output3StrobeChkbox.Size = new System.Drawing.Size(57, 17);
            this.Output3StrobeChkbox.TabIndex = 0;
            this.Output3StrobeChkbox.Tag = "cfgchk";
            this.Output3StrobeChkbox.Text = "Strobe";
            this.Output3StrobeChkbox.UseVisualStyleBackColor = true;
            this.Output3StrobeChkbox.Click += new System.EventHandler(this.onStrobeCheckBoxClick);
            // 
            // Output4ChkBox
            // 
            this.Output4ChkBox.AutoSize = true;
            this.Output4ChkBox.Location = new System.Drawing.Point(8, 146);
            this.Output4ChkBox.Name = "Output4ChkBox";
            this.Output4ChkBox.Size = new System.Drawing.Size(31, 17);
            this.Output4ChkBox.TabIndex = 35;
            this.Output4ChkBox.Tag = "o/pchk";
            this.Output4ChkBox.Text = "4";
            this.Output4ChkBox.UseVisualStyleBackColor = true;
            this.Output4ChkBox.Click += new System.EventHandler(this.onOutputCheckBoxClick);
            // 
            // Output4NameTextBox
            // 
            this.Output4NameTextBox.Location = new System.Drawing.Point(48, 144);
            this.Output4NameTextBox.Name = "Output4NameTextBox";
            this.Output4NameTextBox.Size = new System.Drawing.Size(85, 20);
            this.Output4NameTextBox.TabIndex = 36;
            this.Output4NameTextBox.Tag = "usr";
            // 
            // Output4TypeListBox
            // 
            this.Output4TypeListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Output4TypeListBox.FormattingEnabled = true;
            this.Output4TypeListBox.Items.AddRange(new object[] {
                "Not used",
                "Lamp",
                "Inductive",
                "Resistive"});
            this.Output4TypeListBox.Location = new System.Drawing.Point(137, 144);
            this.Output4TypeListBox.Name = "Output4TypeListBox";
            this.Output4TypeListBox.Size = new System.Drawing.Size(80, 21);
            this.Output4TypeListBox.TabIndex = 37;
            this.Output4TypeListBox.Tag = "cfg";
            this.Output4TypeListBox.SelectionChangeCommitted += new System.EventHandler(this.onStrobeCheckBoxClick);
            // 
            // Output4Open
            // 
            this.Output4Open.AutoCheck = false;
            this.Output4Open.AutoSize = true;
            this.Output4Open.Location = new System.Drawing.Point(227, 147);
            this.Output4Open.Name = "Output4Open";
            this.Output4Open.Size = new System.Drawing.Size(15, 14);
            this.Output4Open.TabIndex = 38;
            this.Output4Open.UseVisualStyleBackColor = true;
            // 
            // Output4STB
            // 
            this.Output4STB.AutoCheck = false;
            this.Output4STB.AutoSize = true;
            this.Output4STB.Location = new System.Drawing.Point(255, 147);
            this.Output4STB.Name = "Output4STB";
            this.Output4STB.Size = new System.Drawing.Size(15, 14);
            this.Output4STB.TabIndex = 39;
            this.Output4STB.UseVisualStyleBackColor = true;
            // 
            // Output4STG
            // 
            this.Output4STG.AutoCheck = false;
            this.Output4STG.AutoSize = true;
            this.Output4STG.ContextMenuStrip = this.RightClickSTGchkbox;
            this.Output4STG.Location = new System.Drawing.Point(283, 147);
            this.Output4STG.Name = "Output4STG";
            this.Output4STG.Size = new System.Drawing.Size(15, 14);
            this.Output4STG.TabIndex = 40;
            this.Output4STG.UseVisualStyleBackColor = true;
            // 
            // Output5ChkBox
            // 
            this.Output5ChkBox.AutoSize = true;
            this.Output5ChkBox.Location = new System.Drawing.Point(8, 180);
            this.Output5ChkBox.Name = "Output5ChkBox";
            this.Output5ChkBox.Size = new System.Drawing.Size(31, 17);
            this.Output5ChkBox.TabIndex = 41;
            this.Output5ChkBox.Tag = "o/pchk";
            this.Output5ChkBox.Text = "5";
            this.Output5ChkBox.UseVisualStyleBackColor = true;
            this.Output5ChkBox.Click += new System.EventHandler(this.onOutputCheckBoxClick);
            // 
            // Output5NameTextBox
            // 
            this.Output5NameTextBox.Location = new System.Drawing.Point(48, 178);
            this.Output5NameTextBox.Name = "Output5NameTextBox";
            this.Output5NameTextBox.Size = new System.Drawing.Size(85, 20);
            this.Output5NameTextBox.TabIndex = 42;
            this.Output5NameTextBox.Tag = "usr";
            // 
            // Output5TypeListBox
            // 
            this.Output5TypeListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Output5TypeListBox.FormattingEnabled = true;
            this.Output5TypeListBox.Items.AddRange(new object[] {
                "Not used",
                "Lamp",
                "Inductive",
                "Resistive"});
            this.Output5TypeListBox.Location = new System.Drawing.Point(137, 178);
            this.Output5TypeListBox.Name = "Output5TypeListBox";
            this.Output5TypeListBox.Size = new System.Drawing.Size(80, 21);
            this.Output5TypeListBox.TabIndex = 43;
            this.Output5TypeListBox.Tag = "cfg";
            this.Output5TypeListBox.SelectionChangeCommitted += new System.EventHandler(this.onStrobeCheckBoxClick);
            // 
            // Output5Open
            // 
            this.Output5Open.AutoCheck = false;
            this.Output5Open.AutoSize = true;
            this.Output5Open.Location = new System.Drawing.Point(227, 181);
            this.Output5Open.Name = "Output5Open";
            this.Output5Open.Size = new System.Drawing.Size(15, 14);
            this.Output5Open.TabIndex = 44;
            this.Output5Open.UseVisualStyleBackColor = true;
            // 
            // Output5STB
            // 
            this.Output5STB.AutoCheck = false;
            this.Output5STB.AutoSize = true;
            this.Output5STB.Location = new System.Drawing.Point(255, 181);
            this.Output5STB.Name = "Output5STB";
            this.Output5STB.Size = new System.Drawing.Size(15, 14);
            this.Output5STB.TabIndex = 45;
            this.Output5STB.UseVisualStyleBackColor = true;
            // 
            // Output5STG
            // 
            this.Output5STG.AutoCheck = false;
            this.Output5STG.AutoSize = true;
            this.Output5STG.ContextMenuStrip = this.RightClickSTGchkbox;
            this.Output5STG.Location = new System.Drawing.Point(283, 181);
            this.Output5STG.Name = "Output5STG";
            this.Output5STG.Size = new System.Drawing.Size(15, 14);
            this.Output5STG.TabIndex = 46;
            this.Output5STG.UseVisualStyleBackColor = true;
            // 
            // Output5Freq
            // 
            this.Output5Freq.Location = new System.Drawing.Point(305, 178);
            this.Output5Freq.Name = "Output5Freq";
            this.Output5Freq.Size = new System.Drawing.Size(40, 20);
            this.Output5Freq.TabIndex = 47;
            this.Output5Freq.Validating += new System.ComponentModel.CancelEventHandler(this.onPWMfreqValidating);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(347, 181);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(16, 13);
            this.label38.TabIndex = 48;
            this.label38.Text = "Hz";
            // 
            // Output5Duty
            // 
            this.Output5Duty.Location = new System.Drawing.Point(369, 178);
            this.Output5Duty.Name = "Output5Duty";
            this.Output5Duty.Size = new System.Drawing.Size(30, 20);
            this.Output5Duty.TabIndex = 49;
            this.Output5Duty.Validating += new System.ComponentModel.CancelEventHandler(this.onPWMdutyValidating);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(401, 181);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(13, 13);
            this.label40.TabIndex = 50;
            this.label40.Text = "%";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.Output5StrobeChkbox);
            this.groupBox6.Location = new System.Drawing.Point(420, 169);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(72, 32);
            this.groupBox6.TabIndex = 51;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "";
            // 
            // Output5StrobeChkbox
            // 
            this.Output5StrobeChkbox.AutoSize = true;
            this.Output5StrobeChkbox.Location = new System.Drawing.Point(8, 10);
            this.Output5StrobeChkbox.Name = "Output5StrobeChkbox";
            this.Output5StrobeChkbox.Size = new System.Drawing.Size(57, 17);
            this.Output5StrobeChkbox.TabIndex = 0;
            this.Output5StrobeChkbox.Tag = "cfgchk";
            this.Output5StrobeChkbox.Text = "Strobe";
            this.Output5StrobeChkbox.UseVisualStyleBackColor = true;
            this.Output5StrobeChkbox.Click += new System.EventHandler(this.onStrobeCheckBoxClick);
            // 
            // Output6ChkBox
            // 
            this.Output6ChkBox.AutoSize = true;
            this.Output6ChkBox.Location = new System.Drawing.Point(8, 214);
            this.Output6ChkBox.Name = "Output6ChkBox";
            this.Output6ChkBox.Size = new System.Drawing.Size(31, 17);
            this.Output6ChkBox.TabIndex = 52;
            this.Output6ChkBox.Tag = "o/pchk";
            this.Output6ChkBox.Text = "6";
            this.Output6ChkBox.UseVisualStyleBackColor = true;
            this.Output6ChkBox.Click += new System.EventHandler(this.onOutputCheckBoxClick);
            // 
            // Output6NameTextBox
            // 
            this.Output6NameTextBox.Location = new System.Drawing.Point(48, 212);
            this.Output6NameTextBox.Name = "Output6NameTextBox";
            this.Output6NameTextBox.Size = new System.Drawing.Size(85, 20);
            this.Output6NameTextBox.TabIndex = 53;
            this.Output6NameTextBox.Tag = "usr";
            // 
            // Output6TypeListBox
            // 
            this.Output6TypeListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Output6TypeListBox.FormattingEnabled = true;
            this.Output6TypeListBox.Items.AddRange(new object[] {
                "Not used",
                "Lamp",
                "Inductive",
                "Resistive"});
            this.Output6TypeListBox.Location = new System.Drawing.Point(137, 212);
            this.Output6TypeListBox.Name = "Output6TypeListBox";
            this.Output6TypeListBox.Size = new System.Drawing.Size(80, 21);
            this.Output6TypeListBox.TabIndex = 54;
            this.Output6TypeListBox.Tag = "cfg";
            this.Output6TypeListBox.SelectionChangeCommitted += new System.EventHandler(this.onStrobeCheckBoxClick);
            // 
            // Output6Open
            // 
            this.Output6Open.AutoCheck = false;
            this.Output6Open.AutoSize = true;
            this.Output6Open.Location = new System.Drawing.Point(227, 215);
            this.Output6Open.Name = "Output6Open";
            this.Output6Open.Size = new System.Drawing.Size(15, 14);
            this.Output6Open.TabIndex = 55;
            this.Output6Open.UseVisualStyleBackColor = true;
            // 
            // Output6STB
            // 
            this.Output6STB.AutoCheck = false;
            this.Output6STB.AutoSize = true;
            this.Output6STB.Location = new System.Drawing.Point(255, 215);
            this.Output6STB.Name = "Output6STB";
            this.Output6STB.Size = new System.Drawing.Size(15, 14);
            this.Output6STB.TabIndex = 56;
            this.Output6STB.UseVisualStyleBackColor = true;
            // 
            // Output6STG
            // 
            this.Output6STG.AutoCheck = false;
            this.Output6STG.AutoSize = true;
            this.Output6STG.ContextMenuStrip = this.RightClickSTGchkbox;
            this.Output6STG.Location = new System.Drawing.Point(283, 215);
            this.Output6STG.Name = "Output6STG";
            this.Output6STG.Size = new System.Drawing.Size(15, 14);
            this.Output6STG.TabIndex = 57;
            this.Output6STG.UseVisualStyleBackColor = true;
            // 
            // Output7ChkBox
            // 
            this.Output7ChkBox.AutoSize = true;
            this.Output7ChkBox.Location = new System.Drawing.Point(8, 248);
            this.Output7ChkBox.Name = "Output7ChkBox";
            this.Output7ChkBox.Size = new System.Drawing.Size(31, 17);
            this.Output7ChkBox.TabIndex = 58;
            this.Output7ChkBox.Tag = "o/pchk";
            this.Output7ChkBox.Text = "7";
            this.Output7ChkBox.UseVisualStyleBackColor = true;
            this.Output7ChkBox.Click += new System.EventHandler(this.onOutputCheckBoxClick);
            // 
            // Output7NameTextBox
            // 
            this.Output7NameTextBox.Location = new System.Drawing.Point(48, 246);
            this.Output7NameTextBox.Name = "Output7NameTextBox";
            this.Output7NameTextBox.Size = new System.Drawing.Size(85, 20);
            this.Output7NameTextBox.TabIndex = 59;
            this.Output7NameTextBox.Tag = "usr";
            // 
            // Output7TypeListBox
            // 
            this.Output7TypeListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Output7TypeListBox.FormattingEnabled = true;
            this.Output7TypeListBox.Items.AddRange(new object[] {
                "Not used",
                "Lamp",
                "Inductive",
                "Resistive"});
            this.Output7TypeListBox.Location = new System.Drawing.Point(137, 246);
            this.Output7TypeListBox.Name = "Output7TypeListBox";
            this.Output7TypeListBox.Size = new System.Drawing.Size(80, 21);
            this.Output7TypeListBox.TabIndex = 60;
            this.Output7TypeListBox.Tag = "cfg";
            this.Output7TypeListBox.SelectionChangeCommitted += new System.EventHandler(this.onStrobeCheckBoxClick);
            // 
            // Output7Open
            // 
            this.Output7Open.AutoCheck = false;
            this.Output7Open.AutoSize = true;
            this.Output7Open.Location = new System.Drawing.Point(227, 249);
            this.Output7Open.Name = "Output7Open";
            this.Output7Open.Size = new System.Drawing.Size(15, 14);
            this.Output7Open.TabIndex = 61;
            this.Output7Open.UseVisualStyleBackColor = true;
            // 
            // Output7STB
            // 
            this.Output7STB.AutoCheck = false;
            this.Output7STB.AutoSize = true;
            this.Output7STB.Location = new System.Drawing.Point(255, 249);
            this.Output7STB.Name = "Output7STB";
            this.Output7STB.Size = new System.Drawing.Size(15, 14);
            this.Output7STB.TabIndex = 62;
            this.Output7STB.UseVisualStyleBackColor = true;
            // 
            // Output7STG
            // 
            this.Output7STG.AutoCheck = false;
            this.Output7STG.AutoSize = true;
            this.Output7STG.ContextMenuStrip = this.RightClickSTGchkbox;
            this.Output7STG.Location = new System.Drawing.Point(283, 249);
            this.Output7STG.Name = "Output7STG";
            this.Output7STG.Size = new System.Drawing.Size(15, 14);
            this.Output7STG.TabIndex = 63;
            this.Output7STG.UseVisualStyleBackColor = true;
            // 
            // Output7Freq
            // 
            this.Output7Freq.Location = new System.Drawing.Point(305, 246);
            this.Output7Freq.Name = "Output7Freq";
            this.Output7Freq.Size = new System.Drawing.Size(40, 20);
            this.Output7Freq.TabIndex = 64;
            this.Output7Freq.Validating += new System.ComponentModel.CancelEventHandler(this.onPWMfreqValidating);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(347, 249);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(16, 13);
            this.label45.TabIndex = 65;
            this.label45.Text = "Hz";
            // 
            // Output7Duty
            // 
            this.Output7Duty.Location = new System.Drawing.Point(369, 246);
            this.Output7Duty.Name = "Output7Duty";
            this.Output7Duty.Size = new System.Drawing.Size(30, 20);
            this.Output7Duty.TabIndex = 66;
            this.Output7Duty.Validating += new System.ComponentModel.CancelEventHandler(this.onPWMdutyValidating);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(401, 249);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(13, 13);
            this.label46.TabIndex = 67;
            this.label46.Text = "%";
            // 
            // Output8ChkBox
            // 
            this.Output8ChkBox.AutoSize = true;
            this.Output8ChkBox.Location = new System.Drawing.Point(8, 282);
            this.Output8ChkBox.Name = "Output8ChkBox";
            this.Output8ChkBox.Size = new System.Drawing.Size(31, 17);
            this.Output8ChkBox.TabIndex = 68;
            this.Output8ChkBox.Tag = "o/pchk";
            this.Output8ChkBox.Text = "8";
            this.Output8ChkBox.UseVisualStyleBackColor = true;
            this.Output8ChkBox.Click += new System.EventHandler(this.onOutputCheckBoxClick);
            // 
            // Output8NameTextBox
            // 
            this.Output8NameTextBox.Location = new System.Drawing.Point(48, 280);
            this.Output8NameTextBox.Name = "Output8NameTextBox";
            this.Output8NameTextBox.Size = new System.Drawing.Size(85, 20);
            this.Output8NameTextBox.TabIndex = 69;
            this.Output8NameTextBox.Tag = "usr";
            // 
            // Output8TypeListBox
            // 
            this.Output8TypeListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Output8TypeListBox.FormattingEnabled = true;
            this.Output8TypeListBox.Items.AddRange(new object[] {
                "Not used",
                "Lamp",
                "Inductive",
                "Resistive"});
            this.Output8TypeListBox.Location = new System.Drawing.Point(137, 280);
            this.Output8TypeListBox.Name = "Output8TypeListBox";
            this.Output8TypeListBox.Size = new System.Drawing.Size(80, 21);
            this.Output8TypeListBox.TabIndex = 70;
            this.Output8TypeListBox.Tag = "cfg";
            this.Output8TypeListBox.SelectionChangeCommitted += new System.EventHandler(this.onStrobeCheckBoxClick);
            // 
            // Output8Open
            // 
            this.Output8Open.AutoCheck = false;
            this.Output8Open.AutoSize = true;
            this.Output8Open.Location = new System.Drawing.Point(227, 283);
            this.Output8Open.Name = "Output8Open";
            this.Output8Open.Size = new System.Drawing.Size(15, 14);
            this.Output8Open.TabIndex = 71;
            this.Output8Open.UseVisualStyleBackColor = true;
            // 
            // Output8STB
            // 
            this.Output8STB.AutoCheck = false;
            this.Output8STB.AutoSize = true;
            this.Output8STB.Location = new System.Drawing.Point(255, 283);
            this.Output8STB.Name = "Output8STB";
            this.Output8STB.Size = new System.Drawing.Size(15, 14);
            this.Output8STB.TabIndex = 72;
            this.Output8STB.UseVisualStyleBackColor = true;
            // 
            // Output8STG
            // 
            this.Output8STG.AutoCheck = false;
            this.Output8STG.AutoSize = true;
            this.Output8STG.ContextMenuStrip = this.RightClickSTGchkbox;
            this.Output8STG.Location = new System.Drawing.Point(283, 283);
            this.Output8STG.Name = "Output8STG";
            this.Output8STG.Size = new System.Drawing.Size(15, 14);
            this.Output8STG.TabIndex = 73;
            this.Output8STG.UseVisualStyleBackColor = true;
            // 
            // Output9ChkBox
            // 
            this.Output9ChkBox.AutoSize = true;
            this.Output9ChkBox.Location = new System.Drawing.Point(8, 316);
            this.Output9ChkBox.Name = "Output9ChkBox";
            this.Output9ChkBox.Size = new System.Drawing.Size(31, 17);
            this.Output9ChkBox.TabIndex = 74;
            this.Output9ChkBox.Tag = "o/pchk";
            this.Output9ChkBox.Text = "9";
            this.Output9ChkBox.UseVisualStyleBackColor = true;
            this.Output9ChkBox.Click += new System.EventHandler(this.onOutputCheckBoxClick);
            // 
            // Output9NameTextBox
            // 
            this.Output9NameTextBox.Location = new System.Drawing.Point(48, 314);
            this.Output9NameTextBox.Name = "Output9NameTextBox";
            this.Output9NameTextBox.Size = new System.Drawing.Size(85, 20);
            this.Output9NameTextBox.TabIndex = 75;
            this.Output9NameTextBox.Tag = "usr";
            // 
            // Output9TypeListBox
            // 
            this.Output9TypeListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Output9TypeListBox.FormattingEnabled = true;
            this.Output9TypeListBox.Items.AddRange(new object[] {
                "Not used",
                "Lamp",
                "Inductive",
                "Resistive"});
            this.Output9TypeListBox.Location = new System.Drawing.Point(137, 314);
            this.Output9TypeListBox.Name = "Output9TypeListBox";
            this.Output9TypeListBox.Size = new System.Drawing.Size(80, 21);
            this.Output9TypeListBox.TabIndex = 76;
            this.Output9TypeListBox.Tag = "cfg";
            this.Output9TypeListBox.SelectionChangeCommitted += new System.EventHandler(this.onStrobeCheckBoxClick);
            // 
            // Output9Open
            // 
            this.Output9Open.AutoCheck = false;
            this.Output9Open.AutoSize = true;
            this.Output9Open.Location = new System.Drawing.Point(227, 317);
            this.Output9Open.Name = "Output9Open";
            this.Output9Open.Size = new System.Drawing.Size(15, 14);
            this.Output9Open.TabIndex = 77;
            this.Output9Open.UseVisualStyleBackColor = true;
            // 
            // Output9STB
            // 
            this.Output9STB.AutoCheck = false;
            this.Output9STB.AutoSize = true;
            this.Output9STB.Location = new System.Drawing.Point(255, 317);
            this.Output9STB.Name = "Output9STB";
            this.Output9STB.Size = new System.Drawing.Size(15, 14);
            this.Output9STB.TabIndex = 78;
            this.Output9STB.UseVisualStyleBackColor = true;
            // 
            // Output9STG
            // 
            this.Output9STG.AutoCheck = false;
            this.Output9STG.AutoSize = true;
            this.Output9STG.ContextMenuStrip = this.RightClickSTGchkbox;
            this.Output9STG.Location = new System.Drawing.Point(283, 317);
            this.Output9STG.Name = "Output9STG";
            this.Output9STG.Size = new System.Drawing.Size(15, 14);
            this.Output9STG.TabIndex = 79;
            this.Output9STG.UseVisualStyleBackColor = true;
            // 
            // Output9Freq
            // 
            this.Output9Freq.Location = new System.Drawing.Point(305, 314);
            this.Output9Freq.Name = "Output9Freq";
            this.Output9Freq.Size = new System.Drawing.Size(40, 20);
            this.Output9Freq.TabIndex = 80;
            this.Output9Freq.Validating += new System.ComponentModel.CancelEventHandler(this.onPWMfreqValidating);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(347, 317);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(16, 13);
            this.label49.TabIndex = 81;
            this.label49.Text = "Hz";
            // 
            // Output9Duty
            // 
            this.Output9Duty.Location = new System.Drawing.Point(369, 314);
            this.Output9Duty.Name = "Output9Duty";
            this.Output9Duty.Size = new System.Drawing.Size(30, 20);
            this.Output9Duty.TabIndex = 82;
            this.Output9Duty.Validating += new System.ComponentModel.CancelEventHandler(this.onPWMdutyValidating);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(401, 317);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(13, 13);
            this.label50.TabIndex = 83;
            this.label50.Text = "%";
            // 
            // Output10ChkBox
            // 
            this.Output10ChkBox.AutoSize = true;
            this.Output10ChkBox.Location = new System.Drawing.Point(8, 350);
            this.Output10ChkBox.Name = "Output10ChkBox";
            this.Output10ChkBox.Size = new System.Drawing.Size(37, 17);
            this.Output10ChkBox.TabIndex = 84;
            this.Output10ChkBox.Tag = "o/pchk";
            this.Output10ChkBox.Text = "10";
            this.Output10ChkBox.UseVisualStyleBackColor = true;
            this.Output10ChkBox.Click += new System.EventHandler(this.onOutputCheckBoxClick);
            // 
            // Output10NameTextBox
            // 
            this.Output10NameTextBox.Location = new System.Drawing.Point(48, 348);
            this.Output10NameTextBox.Name = "Output10NameTextBox";
            this.Output10NameTextBox.Size = new System.Drawing.Size(85, 20);
            this.Output10NameTextBox.TabIndex = 85;
            this.Output10NameTextBox.Tag = "usr";
            // 
            // Output10TypeListBox
            // 
            this.Output10TypeListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Output10TypeListBox.FormattingEnabled = true;
            this.Output10TypeListBox.Items.AddRange(new object[] {
                "Not used",
                "Lamp",
                "Inductive",
                "Resistive"});
            this.Output10TypeListBox.Location = new System.Drawing.Point(137, 348);
            this.Output10TypeListBox.Name = "Output10TypeListBox";
            this.Output10TypeListBox.Size = new System.Drawing.Size(80, 21);
            this.Output10TypeListBox.TabIndex = 86;
            this.Output10TypeListBox.Tag = "cfg";
            this.Output10TypeListBox.SelectionChangeCommitted += new System.EventHandler(this.onStrobeCheckBoxClick);
            // 
            // Output10Open
            // 
            this.Output10Open.AutoCheck = false;
            this.Output10Open.AutoSize = true;
            this.Output10Open.Location = new System.Drawing.Point(227, 351);
            this.Output10Open.Name = "Output10Open";
            this.Output10Open.Size = new System.Drawing.Size(15, 14);
            this.Output10Open.TabIndex = 87;
            this.Output10Open.UseVisualStyleBackColor = true;
            // 
            // Output10STB
            // 
            this.Output10STB.AutoCheck = false;
            this.Output10STB.AutoSize = true;
            this.Output10STB.Location = new System.Drawing.Point(255, 351);
            this.Output10STB.Name = "Output10STB";
            this.Output10STB.Size = new System.Drawing.Size(15, 14);
            this.Output10STB.TabIndex = 88;
            this.Output10STB.UseVisualStyleBackColor = true;
            // 
            // Output10STG
            // 
            this.Output10STG.AutoCheck = false;
            this.Output10STG.AutoSize = true;
            this.Output10STG.ContextMenuStrip = this.RightClickSTGchkbox;
            this.Output10STG.Location = new System.Drawing.Point(283, 351);
            this.Output10STG.Name = "Output10STG";
            this.Output10STG.Size = new System.Drawing.Size(15, 14);
            this.Output10STG.TabIndex = 89;
            this.Output10STG.UseVisualStyleBackColor = true;
            // 
            // AllOutputsOnButton
            // 
            this.AllOutputsOnButton.Location = new System.Drawing.Point(8, 388);
            this.AllOutputsOnButton.Name = "AllOutputsOnButton";
            this.AllOutputsOnButton.Size = new System.Drawing.Size(75, 23);
            this.AllOutputsOnButton.TabIndex = 90;
            this.AllOutputsOnButton.Text = "All On";
            this.AllOutputsOnButton.UseVisualStyleBackColor = true;
            this.AllOutputsOnButton.Click += new System.EventHandler(this.onAllOnOffButtonClick);
            // 
            // AllOutputsOffButton
            // 
            this.AllOutputsOffButton.Location = new System.Drawing.Point(90, 388);
            this.AllOutputsOffButton.Name = "AllOutputsOffButton";
            this.AllOutputsOffButton.Size = new System.Drawing.Size(75, 23);
            this.AllOutputsOffButton.TabIndex = 91;
            this.AllOutputsOffButton.Text = "All Off";
            this.AllOutputsOffButton.UseVisualStyleBackColor = true;
            this.AllOutputsOffButton.Click += new System.EventHandler(this.onAllOnOffButtonClick);
            // 
            // GetConfigButton
            // 
            this.GetConfigButton.Location = new System.Drawing.Point(305, 388);
            this.GetConfigButton.Name = "GetConfigButton";
            this.GetConfigButton.Size = new System.Drawing.Size(140, 23);
            this.GetConfigButton.TabIndex = 92;
            this.GetConfigButton.Text = "Get Config";
            this.GetConfigButton.UseVisualStyleBackColor = true;
            this.GetConfigButton.Click += new System.EventHandler(this.onGetConfigButton);
            // 
            // SendOutputConfigChangesButton
            // 
            this.SendOutputConfigChangesButton.Enabled = false;
            this.SendOutputConfigChangesButton.Location = new System.Drawing.Point(305, 388);
            this.SendOutputConfigChangesButton.Name = "SendOutputConfigChangesButton";
            this.SendOutputConfigChangesButton.Size = new System.Drawing.Size(140, 23);
            this.SendOutputConfigChangesButton.TabIndex = 93;
            this.SendOutputConfigChangesButton.Text = "Send Config Changes";
            this.SendOutputConfigChangesButton.UseVisualStyleBackColor = true;
            this.SendOutputConfigChangesButton.Visible = false;
            this.SendOutputConfigChangesButton.Click += new System.EventHandler(this.onSendOutputConfigButtonClick);
            // 
            // RightClickPopupMenu
            // 
            this.RightClickPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.reloadLastConfigFileMenuItem,
                this.reloadLastOutputsMenuItem,
                this.openConfigFileToolStripMenuItem,
                this.saveCurrentConfigMenuItem,
                this.saveIdentityToLogMenuItem,
                this.saveIdentityWithNoteToLogMenuItem});
            this.RightClickPopupMenu.Name = "RightClickPopupMenu";
            this.RightClickPopupMenu.Size = new System.Drawing.Size(245, 136);
            // 
            // RightClickSTGchkbox
            // 
            this.RightClickSTGchkbox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.OutputSTG_unlockMenuItem});
            this.RightClickSTGchkbox.Name = "RightClickSTGchkbox";
            this.RightClickSTGchkbox.Size = new System.Drawing.Size(245, 26);
            // 
            // reloadLastConfigFileMenuItem
            // 
            this.reloadLastConfigFileMenuItem.Name = "reloadLastConfigFileMenuItem";
            this.reloadLastConfigFileMenuItem.Size = new System.Drawing.Size(244, 22);
            this.reloadLastConfigFileMenuItem.Text = "Reload last config file";
            this.reloadLastConfigFileMenuItem.Click += new System.EventHandler(this.onReloadLastConfigFileMenuClick);
            // 
            // reloadLastOutputsMenuItem
            // 
            this.reloadLastOutputsMenuItem.Name = "reloadLastOutputsMenuItem";
            this.reloadLastOutputsMenuItem.Size = new System.Drawing.Size(244, 22);
            this.reloadLastOutputsMenuItem.Text = "Reload last outputs";
            this.reloadLastOutputsMenuItem.Click += new System.EventHandler(this.onReloadLastOutputsMenuClick);
            // 
            // openConfigFileToolStripMenuItem
            // 
            this.openConfigFileToolStripMenuItem.Name = "openConfigFileToolStripMenuItem";
            this.openConfigFileToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.openConfigFileToolStripMenuItem.Text = "Open config file...";
            this.openConfigFileToolStripMenuItem.Click += new System.EventHandler(this.onFileOpen);
            // 
            // saveCurrentConfigMenuItem
            // 
            this.saveCurrentConfigMenuItem.Name = "saveCurrentConfigMenuItem";
            this.saveCurrentConfigMenuItem.Size = new System.Drawing.Size(244, 22);
            this.saveCurrentConfigMenuItem.Text = "Save current config";
            this.saveCurrentConfigMenuItem.Click += new System.EventHandler(this.onSaveCurrentConfigMenuItemClick);
            // 
            // saveIdentityToLogMenuItem
            // 
            this.saveIdentityToLogMenuItem.Name = "saveIdentityToLogMenuItem";
            this.saveIdentityToLogMenuItem.Size = new System.Drawing.Size(244, 22);
            this.saveIdentityToLogMenuItem.Text = "Save identity to log";
            this.saveIdentityToLogMenuItem.Click += new System.EventHandler(this.onSaveToLog);
            // 
            // saveIdentityWithNoteToLogMenuItem
            // 
            this.saveIdentityWithNoteToLogMenuItem.Name = "saveIdentityWithNoteToLogMenuItem";
            this.saveIdentityWithNoteToLogMenuItem.Size = new System.Drawing.Size(244, 22);
            this.saveIdentityWithNoteToLogMenuItem.Text = "Save identity to log with Note";
            this.saveIdentityWithNoteToLogMenuItem.Click += new System.EventHandler(this.onSaveToLog);
            // 
            // OutputSTG_unlockMenuItem
            // 
            this.OutputSTG_unlockMenuItem.Name = "OutputSTG_unlockMenuItem";
            this.OutputSTG_unlockMenuItem.Size = new System.Drawing.Size(244, 22);
            this.OutputSTG_unlockMenuItem.Text = "Unlock STG";
            this.OutputSTG_unlockMenuItem.Click += new System.EventHandler(this.onSTGunlockClick);
            // 
            // DLAtimer
            // 
            this.DLAtimer.Interval = 20;
            this.DLAtimer.Tick += new System.EventHandler(this.onDLAtimerTick);
            // 
            // moduleInfoTimer
            // 
            this.moduleInfoTimer.Interval = 200;
            this.moduleInfoTimer.Tick += new System.EventHandler(this.onModuleInfoTimerTick);
            // 
            // stage2ConfigTimer
            // 
            this.stage2ConfigTimer.Interval = 50;
            this.stage2ConfigTimer.Tick += new System.EventHandler(this.onStage2ConfigTimerTick);
            // 
            // delayedEventTimer
            // 
            this.delayedEventTimer.Interval = 10;
            this.delayedEventTimer.Tick += new System.EventHandler(this.onDelayedEventTimeout);
            // 
            // DiagnosticTimer
            // 
            this.DiagnosticTimer.Interval = 1000;
            this.DiagnosticTimer.Tick += new System.EventHandler(this.onDiagnosticTimerTick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 704);
            this.ContextMenuStrip = this.RightClickPopupMenu;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CM0410 config tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.onUnload);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.RightClickPopupMenu.ResumeLayout(false);
            this.RightClickSTGchkbox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
