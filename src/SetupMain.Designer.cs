using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KE201PTSetupApplication
{
    public partial class SetupMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupMain));
            this.comboBoxHdmiSw = new System.Windows.Forms.ComboBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFileReSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemComPort = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBaudrate = new System.Windows.Forms.ToolStripMenuItem();
            this.情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョンToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ver100ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxFunctionSwitch = new System.Windows.Forms.GroupBox();
            this.labelHdmiSw = new System.Windows.Forms.Label();
            this.labelAnalogSw = new System.Windows.Forms.Label();
            this.comboBoxAnalogSw = new System.Windows.Forms.ComboBox();
            this.groupBoxFunctionParallelIn = new System.Windows.Forms.GroupBox();
            this.labelParallelIn3 = new System.Windows.Forms.Label();
            this.comboBoxParallelIn3 = new System.Windows.Forms.ComboBox();
            this.labelParallelIn2 = new System.Windows.Forms.Label();
            this.labelParallelIn1 = new System.Windows.Forms.Label();
            this.comboBoxParallelIn2 = new System.Windows.Forms.ComboBox();
            this.comboBoxParallelIn1 = new System.Windows.Forms.ComboBox();
            this.groupBoxFunctionParallelOut = new System.Windows.Forms.GroupBox();
            this.panelParallelOut3 = new System.Windows.Forms.Panel();
            this.radioButtonParallelOut3Pulse = new System.Windows.Forms.RadioButton();
            this.radioButtonParallelOut3Status = new System.Windows.Forms.RadioButton();
            this.panelParallelOut1 = new System.Windows.Forms.Panel();
            this.radioButtonParallelOut1Pulse = new System.Windows.Forms.RadioButton();
            this.radioButtonParallelOut1Status = new System.Windows.Forms.RadioButton();
            this.panelParallelOut2 = new System.Windows.Forms.Panel();
            this.radioButtonParallelOut2Pulse = new System.Windows.Forms.RadioButton();
            this.radioButtonParallelOut2Status = new System.Windows.Forms.RadioButton();
            this.labelParallelOut3 = new System.Windows.Forms.Label();
            this.comboBoxParallelOut3 = new System.Windows.Forms.ComboBox();
            this.labelParallelOut2 = new System.Windows.Forms.Label();
            this.labelParallelOut1 = new System.Windows.Forms.Label();
            this.comboBoxParallelOut2 = new System.Windows.Forms.ComboBox();
            this.comboBoxParallelOut1 = new System.Windows.Forms.ComboBox();
            this.groupBoxBasicAnalogVideo = new System.Windows.Forms.GroupBox();
            this.labelNosignalFunc = new System.Windows.Forms.Label();
            this.comboBoxNosignalFunc = new System.Windows.Forms.ComboBox();
            this.labelRgbAutoSetup = new System.Windows.Forms.Label();
            this.labelAnalogFormat = new System.Windows.Forms.Label();
            this.comboBoxRgbAutoSetup = new System.Windows.Forms.ComboBox();
            this.comboBoxAnalogFormat = new System.Windows.Forms.ComboBox();
            this.labelHdmiHpdTiming = new System.Windows.Forms.Label();
            this.comboBoxHdmiHpdTiming = new System.Windows.Forms.ComboBox();
            this.groupBoxBasicAudio = new System.Windows.Forms.GroupBox();
            this.groupBoxBasicAudioRoot = new System.Windows.Forms.GroupBox();
            this.labelAnalogAudioRoot = new System.Windows.Forms.Label();
            this.comboBoxHdmiAudioRoot = new System.Windows.Forms.ComboBox();
            this.comboBoxAnalogAudioRoot = new System.Windows.Forms.ComboBox();
            this.labelHdmiAudioRoot = new System.Windows.Forms.Label();
            this.groupBoxBasicAudioVolume = new System.Windows.Forms.GroupBox();
            this.labelAnalogAudioVolume = new System.Windows.Forms.Label();
            this.comboBoxAnalogAudioVolume = new System.Windows.Forms.ComboBox();
            this.comboBoxHdmiAudioVolume = new System.Windows.Forms.ComboBox();
            this.labelHdmiAudioVolume = new System.Windows.Forms.Label();
            this.groupBoxBasicEdidHdmi = new System.Windows.Forms.GroupBox();
            this.comboBoxHdmiEdidMode = new System.Windows.Forms.ComboBox();
            this.labelHdmiEdidMode = new System.Windows.Forms.Label();
            this.comboBoxHdmiEdidAudioBits = new System.Windows.Forms.ComboBox();
            this.labelHdmiEdidAudioBits = new System.Windows.Forms.Label();
            this.comboBoxHdmiEdidAudioFs = new System.Windows.Forms.ComboBox();
            this.labelHdmiEdidAudioFs = new System.Windows.Forms.Label();
            this.comboBoxHdmiEdidAudioCh = new System.Windows.Forms.ComboBox();
            this.labelHdmiEdidAudioCh = new System.Windows.Forms.Label();
            this.comboBoxHdmiEdidReso = new System.Windows.Forms.ComboBox();
            this.labelHdmiEdidReso = new System.Windows.Forms.Label();
            this.groupBoxBasicEdidAnalog = new System.Windows.Forms.GroupBox();
            this.comboBoxAnalogEdidReso = new System.Windows.Forms.ComboBox();
            this.labelAnalogEdidReso = new System.Windows.Forms.Label();
            this.groupBoxBasicEdid = new System.Windows.Forms.GroupBox();
            this.groupBoxAudioDimmer = new System.Windows.Forms.GroupBox();
            this.comboBoxAudioDimmer = new System.Windows.Forms.ComboBox();
            this.labelAudioDimmer = new System.Windows.Forms.Label();
            this.buttonReadData = new System.Windows.Forms.Button();
            this.buttonWriteData = new System.Windows.Forms.Button();
            this.buttonGetVer = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBoxBasicVideo = new System.Windows.Forms.GroupBox();
            this.groupBoxBasicHdmiVideo = new System.Windows.Forms.GroupBox();
            this.labelHdcpDisable = new System.Windows.Forms.Label();
            this.comboBoxHdcpDisable = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBoxFunctionExtControlAVMute = new System.Windows.Forms.GroupBox();
            this.comboBoxExtControlAVMuteRepeatDelay = new System.Windows.Forms.ComboBox();
            this.labelExtControlAVMuteRepeatDelay = new System.Windows.Forms.Label();
            this.labelExtControlAVMuteRepeat = new System.Windows.Forms.Label();
            this.comboBoxExtControlAVMuteRepeat = new System.Windows.Forms.ComboBox();
            this.comboBoxExtControlAVMuteCommand = new System.Windows.Forms.ComboBox();
            this.labelExtControlAVMuteCommand = new System.Windows.Forms.Label();
            this.groupBoxFunctionExtControlPower = new System.Windows.Forms.GroupBox();
            this.labelExtControlPowerRepeatDelay = new System.Windows.Forms.Label();
            this.comboBoxExtControlPowerRepeatDelay = new System.Windows.Forms.ComboBox();
            this.labelExtControlPowerDisableTime = new System.Windows.Forms.Label();
            this.comboBoxExtControlPowerDisableTime = new System.Windows.Forms.ComboBox();
            this.labelExtControlPowerRepeat = new System.Windows.Forms.Label();
            this.comboBoxExtControlPowerRepeat = new System.Windows.Forms.ComboBox();
            this.labelExtControlPowerScreenLink = new System.Windows.Forms.Label();
            this.comboBoxExtControlPowerScreenLink = new System.Windows.Forms.ComboBox();
            this.labelExtControlPowerCommand = new System.Windows.Forms.Label();
            this.comboBoxExtControlPowerCommand = new System.Windows.Forms.ComboBox();
            this.groupBoxFunctionExtRs232c = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelExtRs232cStopBit = new System.Windows.Forms.Label();
            this.comboBoxExtRs232cStopBit = new System.Windows.Forms.ComboBox();
            this.labelExtRs232cParity = new System.Windows.Forms.Label();
            this.labelExtRs232cBaudrate = new System.Windows.Forms.Label();
            this.comboBoxExtRs232cParity = new System.Windows.Forms.ComboBox();
            this.comboBoxExtRs232cBaudrate = new System.Windows.Forms.ComboBox();
            this.groupBoxFunctionFreeCommand = new System.Windows.Forms.GroupBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.textBoxFreeCommand1 = new System.Windows.Forms.TextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.textBoxFreeCommand2 = new System.Windows.Forms.TextBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.textBoxFreeCommand3 = new System.Windows.Forms.TextBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.textBoxFreeCommand4 = new System.Windows.Forms.TextBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.textBoxFreeCommand5 = new System.Windows.Forms.TextBox();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.textBoxFreeCommand6 = new System.Windows.Forms.TextBox();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.textBoxFreeCommand7 = new System.Windows.Forms.TextBox();
            this.buttonFreeCommandPanel = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBoxGainOffset = new System.Windows.Forms.GroupBox();
            this.groupBoxInputSelect = new System.Windows.Forms.GroupBox();
            this.buttonAnalogSelect = new System.Windows.Forms.Button();
            this.buttonHdmiSelect = new System.Windows.Forms.Button();
            this.buttonDefaultSetting = new System.Windows.Forms.Button();
            this.buttonHDBaseTSciCheck = new System.Windows.Forms.Button();
            this.buttonSetGainOffset = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonGetGainOffset = new System.Windows.Forms.Button();
            this.textBoxYuvOffsetV = new System.Windows.Forms.TextBox();
            this.textBoxYuvOffsetU = new System.Windows.Forms.TextBox();
            this.textBoxYuvOffsetY = new System.Windows.Forms.TextBox();
            this.textBoxYuvGainV = new System.Windows.Forms.TextBox();
            this.textBoxYuvGainU = new System.Windows.Forms.TextBox();
            this.textBoxYuvGainY = new System.Windows.Forms.TextBox();
            this.textBoxRgbOffsetR = new System.Windows.Forms.TextBox();
            this.textBoxRgbOffsetG = new System.Windows.Forms.TextBox();
            this.textBoxRgbOffsetB = new System.Windows.Forms.TextBox();
            this.textBoxRgbGainB = new System.Windows.Forms.TextBox();
            this.textBoxRgbGainG = new System.Windows.Forms.TextBox();
            this.textBoxRgbGainR = new System.Windows.Forms.TextBox();
            this.buttonRgbGainOffsetStart = new System.Windows.Forms.Button();
            this.buttonYuvGainOffsetStart = new System.Windows.Forms.Button();
            this.groupBoxTemperature = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxTemperatureInfo = new System.Windows.Forms.TextBox();
            this.buttonTemperatureInfo = new System.Windows.Forms.Button();
            this.groupBoxHdbasetInfo = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxHdbasetSignalInfo = new System.Windows.Forms.TextBox();
            this.buttonHdbasetInfo = new System.Windows.Forms.Button();
            this.textBoxHdbasetCableInfo = new System.Windows.Forms.TextBox();
            this.textBoxHdbasetModeInfo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxHdbasetHdmiInfo = new System.Windows.Forms.TextBox();
            this.textBoxHdbasetLinkInfo = new System.Windows.Forms.TextBox();
            this.groupBoxVersion = new System.Windows.Forms.GroupBox();
            this.labelHdmiSwVersion = new System.Windows.Forms.Label();
            this.textBoxHdmiSwVersion = new System.Windows.Forms.TextBox();
            this.textBoxVs100Version = new System.Windows.Forms.TextBox();
            this.labelVs100Version = new System.Windows.Forms.Label();
            this.labelFpgaVersion = new System.Windows.Forms.Label();
            this.labelSoftVersion = new System.Windows.Forms.Label();
            this.textBoxFpgaVersion = new System.Windows.Forms.TextBox();
            this.textBoxSoftVersion = new System.Windows.Forms.TextBox();
            this.buttonResetData = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabelPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBoxProductSelect = new System.Windows.Forms.ComboBox();
            this.labelSelectProduct = new System.Windows.Forms.Label();
            this.buttonSetupProductCheck = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.groupBoxFunctionSwitch.SuspendLayout();
            this.groupBoxFunctionParallelIn.SuspendLayout();
            this.groupBoxFunctionParallelOut.SuspendLayout();
            this.panelParallelOut3.SuspendLayout();
            this.panelParallelOut1.SuspendLayout();
            this.panelParallelOut2.SuspendLayout();
            this.groupBoxBasicAnalogVideo.SuspendLayout();
            this.groupBoxBasicAudio.SuspendLayout();
            this.groupBoxBasicAudioRoot.SuspendLayout();
            this.groupBoxBasicAudioVolume.SuspendLayout();
            this.groupBoxBasicEdidHdmi.SuspendLayout();
            this.groupBoxBasicEdidAnalog.SuspendLayout();
            this.groupBoxBasicEdid.SuspendLayout();
            this.groupBoxAudioDimmer.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBoxBasicVideo.SuspendLayout();
            this.groupBoxBasicHdmiVideo.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBoxFunctionExtControlAVMute.SuspendLayout();
            this.groupBoxFunctionExtControlPower.SuspendLayout();
            this.groupBoxFunctionExtRs232c.SuspendLayout();
            this.groupBoxFunctionFreeCommand.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBoxGainOffset.SuspendLayout();
            this.groupBoxInputSelect.SuspendLayout();
            this.groupBoxTemperature.SuspendLayout();
            this.groupBoxHdbasetInfo.SuspendLayout();
            this.groupBoxVersion.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxHdmiSw
            // 
            this.comboBoxHdmiSw.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxHdmiSw.ForeColor = System.Drawing.Color.Black;
            this.comboBoxHdmiSw.FormattingEnabled = true;
            this.comboBoxHdmiSw.Location = new System.Drawing.Point(79, 18);
            this.comboBoxHdmiSw.Name = "comboBoxHdmiSw";
            this.comboBoxHdmiSw.Size = new System.Drawing.Size(199, 20);
            this.comboBoxHdmiSw.TabIndex = 52;
            this.comboBoxHdmiSw.SelectionChangeCommitted += new System.EventHandler(this.comboBoxHdmiSw_SelectionChangeCommitted);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFile,
            this.toolStripMenuItemCom,
            this.情報ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(591, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItemFile
            // 
            this.toolStripMenuItemFile.Checked = true;
            this.toolStripMenuItemFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFileOpen,
            this.toolStripMenuItemFileSave,
            this.toolStripMenuItemFileReSave,
            this.toolStripMenuItemFileExit});
            this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            this.toolStripMenuItemFile.Size = new System.Drawing.Size(53, 20);
            this.toolStripMenuItemFile.Text = "ファイル";
            // 
            // toolStripMenuItemFileOpen
            // 
            this.toolStripMenuItemFileOpen.Name = "toolStripMenuItemFileOpen";
            this.toolStripMenuItemFileOpen.Size = new System.Drawing.Size(170, 22);
            this.toolStripMenuItemFileOpen.Text = "開く";
            this.toolStripMenuItemFileOpen.Click += new System.EventHandler(this.toolStripMenuItemFileOpen_Click);
            // 
            // toolStripMenuItemFileSave
            // 
            this.toolStripMenuItemFileSave.Name = "toolStripMenuItemFileSave";
            this.toolStripMenuItemFileSave.Size = new System.Drawing.Size(170, 22);
            this.toolStripMenuItemFileSave.Text = "名前を付けて保存...";
            this.toolStripMenuItemFileSave.Click += new System.EventHandler(this.toolStripMenuItemFileSave_Click);
            // 
            // toolStripMenuItemFileReSave
            // 
            this.toolStripMenuItemFileReSave.Name = "toolStripMenuItemFileReSave";
            this.toolStripMenuItemFileReSave.Size = new System.Drawing.Size(170, 22);
            this.toolStripMenuItemFileReSave.Text = "上書き保存";
            this.toolStripMenuItemFileReSave.Click += new System.EventHandler(this.toolStripMenuItemFileReSave_Click);
            // 
            // toolStripMenuItemFileExit
            // 
            this.toolStripMenuItemFileExit.Name = "toolStripMenuItemFileExit";
            this.toolStripMenuItemFileExit.Size = new System.Drawing.Size(170, 22);
            this.toolStripMenuItemFileExit.Text = "終了";
            this.toolStripMenuItemFileExit.Click += new System.EventHandler(this.toolStripMenuItemFileExit_Click);
            // 
            // toolStripMenuItemCom
            // 
            this.toolStripMenuItemCom.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.toolStripMenuItemCom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemComPort,
            this.toolStripMenuItemBaudrate});
            this.toolStripMenuItemCom.Name = "toolStripMenuItemCom";
            this.toolStripMenuItemCom.Size = new System.Drawing.Size(67, 20);
            this.toolStripMenuItemCom.Text = "通信設定";
            this.toolStripMenuItemCom.Click += new System.EventHandler(this.toolStripMenuItemCom_Click);
            // 
            // toolStripMenuItemComPort
            // 
            this.toolStripMenuItemComPort.Name = "toolStripMenuItemComPort";
            this.toolStripMenuItemComPort.Size = new System.Drawing.Size(137, 22);
            this.toolStripMenuItemComPort.Text = "シリアルポート";
            this.toolStripMenuItemComPort.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripMenuItemComPort_DropDownClick);
            // 
            // toolStripMenuItemBaudrate
            // 
            this.toolStripMenuItemBaudrate.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItemBaudrate.Name = "toolStripMenuItemBaudrate";
            this.toolStripMenuItemBaudrate.Size = new System.Drawing.Size(137, 22);
            this.toolStripMenuItemBaudrate.Text = "ボーレート";
            this.toolStripMenuItemBaudrate.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripMenuItemBaudrate_DropDownClick);
            // 
            // 情報ToolStripMenuItem
            // 
            this.情報ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.バージョンToolStripMenuItem});
            this.情報ToolStripMenuItem.Name = "情報ToolStripMenuItem";
            this.情報ToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.情報ToolStripMenuItem.Text = "情報";
            // 
            // バージョンToolStripMenuItem
            // 
            this.バージョンToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ver100ToolStripMenuItem});
            this.バージョンToolStripMenuItem.Name = "バージョンToolStripMenuItem";
            this.バージョンToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.バージョンToolStripMenuItem.Text = "バージョン";
            // 
            // ver100ToolStripMenuItem
            // 
            this.ver100ToolStripMenuItem.Name = "ver100ToolStripMenuItem";
            this.ver100ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.ver100ToolStripMenuItem.Text = "2.08 (2022/11)";
            // 
            // groupBoxFunctionSwitch
            // 
            this.groupBoxFunctionSwitch.Controls.Add(this.labelHdmiSw);
            this.groupBoxFunctionSwitch.Controls.Add(this.labelAnalogSw);
            this.groupBoxFunctionSwitch.Controls.Add(this.comboBoxAnalogSw);
            this.groupBoxFunctionSwitch.Controls.Add(this.comboBoxHdmiSw);
            this.groupBoxFunctionSwitch.Location = new System.Drawing.Point(6, 6);
            this.groupBoxFunctionSwitch.Name = "groupBoxFunctionSwitch";
            this.groupBoxFunctionSwitch.Size = new System.Drawing.Size(284, 99);
            this.groupBoxFunctionSwitch.TabIndex = 50;
            this.groupBoxFunctionSwitch.TabStop = false;
            this.groupBoxFunctionSwitch.Text = "フロントスイッチ 設定";
            // 
            // labelHdmiSw
            // 
            this.labelHdmiSw.AutoSize = true;
            this.labelHdmiSw.ForeColor = System.Drawing.Color.Black;
            this.labelHdmiSw.Location = new System.Drawing.Point(6, 21);
            this.labelHdmiSw.Name = "labelHdmiSw";
            this.labelHdmiSw.Size = new System.Drawing.Size(67, 12);
            this.labelHdmiSw.TabIndex = 51;
            this.labelHdmiSw.Text = "HDMIスイッチ";
            // 
            // labelAnalogSw
            // 
            this.labelAnalogSw.AutoSize = true;
            this.labelAnalogSw.ForeColor = System.Drawing.Color.Black;
            this.labelAnalogSw.Location = new System.Drawing.Point(6, 47);
            this.labelAnalogSw.Name = "labelAnalogSw";
            this.labelAnalogSw.Size = new System.Drawing.Size(63, 12);
            this.labelAnalogSw.TabIndex = 53;
            this.labelAnalogSw.Text = "RGBスイッチ";
            // 
            // comboBoxAnalogSw
            // 
            this.comboBoxAnalogSw.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxAnalogSw.ForeColor = System.Drawing.Color.Black;
            this.comboBoxAnalogSw.FormattingEnabled = true;
            this.comboBoxAnalogSw.Location = new System.Drawing.Point(79, 44);
            this.comboBoxAnalogSw.Name = "comboBoxAnalogSw";
            this.comboBoxAnalogSw.Size = new System.Drawing.Size(199, 20);
            this.comboBoxAnalogSw.TabIndex = 54;
            this.comboBoxAnalogSw.SelectionChangeCommitted += new System.EventHandler(this.comboBoxAnalogSw_SelectionChangeCommitted);
            // 
            // groupBoxFunctionParallelIn
            // 
            this.groupBoxFunctionParallelIn.Controls.Add(this.labelParallelIn3);
            this.groupBoxFunctionParallelIn.Controls.Add(this.comboBoxParallelIn3);
            this.groupBoxFunctionParallelIn.Controls.Add(this.labelParallelIn2);
            this.groupBoxFunctionParallelIn.Controls.Add(this.labelParallelIn1);
            this.groupBoxFunctionParallelIn.Controls.Add(this.comboBoxParallelIn2);
            this.groupBoxFunctionParallelIn.Controls.Add(this.comboBoxParallelIn1);
            this.groupBoxFunctionParallelIn.Location = new System.Drawing.Point(296, 6);
            this.groupBoxFunctionParallelIn.Name = "groupBoxFunctionParallelIn";
            this.groupBoxFunctionParallelIn.Size = new System.Drawing.Size(257, 99);
            this.groupBoxFunctionParallelIn.TabIndex = 55;
            this.groupBoxFunctionParallelIn.TabStop = false;
            this.groupBoxFunctionParallelIn.Text = "パラレル入力 設定";
            // 
            // labelParallelIn3
            // 
            this.labelParallelIn3.AutoSize = true;
            this.labelParallelIn3.ForeColor = System.Drawing.Color.Black;
            this.labelParallelIn3.Location = new System.Drawing.Point(6, 73);
            this.labelParallelIn3.Name = "labelParallelIn3";
            this.labelParallelIn3.Size = new System.Drawing.Size(35, 12);
            this.labelParallelIn3.TabIndex = 60;
            this.labelParallelIn3.Text = "入力3";
            // 
            // comboBoxParallelIn3
            // 
            this.comboBoxParallelIn3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxParallelIn3.ForeColor = System.Drawing.Color.Black;
            this.comboBoxParallelIn3.FormattingEnabled = true;
            this.comboBoxParallelIn3.Location = new System.Drawing.Point(44, 70);
            this.comboBoxParallelIn3.Name = "comboBoxParallelIn3";
            this.comboBoxParallelIn3.Size = new System.Drawing.Size(207, 20);
            this.comboBoxParallelIn3.TabIndex = 61;
            this.comboBoxParallelIn3.SelectionChangeCommitted += new System.EventHandler(this.comboBoxParallelIn3_SelectionChangeCommitted);
            // 
            // labelParallelIn2
            // 
            this.labelParallelIn2.AutoSize = true;
            this.labelParallelIn2.ForeColor = System.Drawing.Color.Black;
            this.labelParallelIn2.Location = new System.Drawing.Point(6, 47);
            this.labelParallelIn2.Name = "labelParallelIn2";
            this.labelParallelIn2.Size = new System.Drawing.Size(35, 12);
            this.labelParallelIn2.TabIndex = 58;
            this.labelParallelIn2.Text = "入力2";
            // 
            // labelParallelIn1
            // 
            this.labelParallelIn1.AutoSize = true;
            this.labelParallelIn1.ForeColor = System.Drawing.Color.Black;
            this.labelParallelIn1.Location = new System.Drawing.Point(6, 21);
            this.labelParallelIn1.Name = "labelParallelIn1";
            this.labelParallelIn1.Size = new System.Drawing.Size(35, 12);
            this.labelParallelIn1.TabIndex = 56;
            this.labelParallelIn1.Text = "入力1";
            // 
            // comboBoxParallelIn2
            // 
            this.comboBoxParallelIn2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxParallelIn2.ForeColor = System.Drawing.Color.Black;
            this.comboBoxParallelIn2.FormattingEnabled = true;
            this.comboBoxParallelIn2.Location = new System.Drawing.Point(44, 44);
            this.comboBoxParallelIn2.Name = "comboBoxParallelIn2";
            this.comboBoxParallelIn2.Size = new System.Drawing.Size(207, 20);
            this.comboBoxParallelIn2.TabIndex = 59;
            this.comboBoxParallelIn2.SelectionChangeCommitted += new System.EventHandler(this.comboBoxParallelIn2_SelectionChangeCommitted);
            // 
            // comboBoxParallelIn1
            // 
            this.comboBoxParallelIn1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxParallelIn1.ForeColor = System.Drawing.Color.Black;
            this.comboBoxParallelIn1.FormattingEnabled = true;
            this.comboBoxParallelIn1.Location = new System.Drawing.Point(44, 18);
            this.comboBoxParallelIn1.Name = "comboBoxParallelIn1";
            this.comboBoxParallelIn1.Size = new System.Drawing.Size(207, 20);
            this.comboBoxParallelIn1.TabIndex = 57;
            this.comboBoxParallelIn1.SelectionChangeCommitted += new System.EventHandler(this.comboBoxParallelIn1_SelectionChangeCommitted);
            // 
            // groupBoxFunctionParallelOut
            // 
            this.groupBoxFunctionParallelOut.Controls.Add(this.panelParallelOut3);
            this.groupBoxFunctionParallelOut.Controls.Add(this.panelParallelOut1);
            this.groupBoxFunctionParallelOut.Controls.Add(this.panelParallelOut2);
            this.groupBoxFunctionParallelOut.Controls.Add(this.labelParallelOut3);
            this.groupBoxFunctionParallelOut.Controls.Add(this.comboBoxParallelOut3);
            this.groupBoxFunctionParallelOut.Controls.Add(this.labelParallelOut2);
            this.groupBoxFunctionParallelOut.Controls.Add(this.labelParallelOut1);
            this.groupBoxFunctionParallelOut.Controls.Add(this.comboBoxParallelOut2);
            this.groupBoxFunctionParallelOut.Controls.Add(this.comboBoxParallelOut1);
            this.groupBoxFunctionParallelOut.Location = new System.Drawing.Point(6, 111);
            this.groupBoxFunctionParallelOut.Name = "groupBoxFunctionParallelOut";
            this.groupBoxFunctionParallelOut.Size = new System.Drawing.Size(547, 107);
            this.groupBoxFunctionParallelOut.TabIndex = 62;
            this.groupBoxFunctionParallelOut.TabStop = false;
            this.groupBoxFunctionParallelOut.Text = "パラレル出力 設定";
            // 
            // panelParallelOut3
            // 
            this.panelParallelOut3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelParallelOut3.Controls.Add(this.radioButtonParallelOut3Pulse);
            this.panelParallelOut3.Controls.Add(this.radioButtonParallelOut3Status);
            this.panelParallelOut3.ForeColor = System.Drawing.Color.Black;
            this.panelParallelOut3.Location = new System.Drawing.Point(238, 74);
            this.panelParallelOut3.Name = "panelParallelOut3";
            this.panelParallelOut3.Size = new System.Drawing.Size(303, 22);
            this.panelParallelOut3.TabIndex = 75;
            // 
            // radioButtonParallelOut3Pulse
            // 
            this.radioButtonParallelOut3Pulse.AutoSize = true;
            this.radioButtonParallelOut3Pulse.Checked = true;
            this.radioButtonParallelOut3Pulse.ForeColor = System.Drawing.Color.Black;
            this.radioButtonParallelOut3Pulse.Location = new System.Drawing.Point(3, 2);
            this.radioButtonParallelOut3Pulse.Name = "radioButtonParallelOut3Pulse";
            this.radioButtonParallelOut3Pulse.Size = new System.Drawing.Size(156, 16);
            this.radioButtonParallelOut3Pulse.TabIndex = 76;
            this.radioButtonParallelOut3Pulse.TabStop = true;
            this.radioButtonParallelOut3Pulse.Text = "パルス(開放→短絡→開放)";
            this.radioButtonParallelOut3Pulse.UseVisualStyleBackColor = true;
            // 
            // radioButtonParallelOut3Status
            // 
            this.radioButtonParallelOut3Status.AutoSize = true;
            this.radioButtonParallelOut3Status.ForeColor = System.Drawing.Color.Black;
            this.radioButtonParallelOut3Status.Location = new System.Drawing.Point(162, 2);
            this.radioButtonParallelOut3Status.Name = "radioButtonParallelOut3Status";
            this.radioButtonParallelOut3Status.Size = new System.Drawing.Size(130, 16);
            this.radioButtonParallelOut3Status.TabIndex = 77;
            this.radioButtonParallelOut3Status.Text = "ステータス(短絡・開放)";
            this.radioButtonParallelOut3Status.UseVisualStyleBackColor = true;
            // 
            // panelParallelOut1
            // 
            this.panelParallelOut1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelParallelOut1.Controls.Add(this.radioButtonParallelOut1Pulse);
            this.panelParallelOut1.Controls.Add(this.radioButtonParallelOut1Status);
            this.panelParallelOut1.ForeColor = System.Drawing.Color.Black;
            this.panelParallelOut1.Location = new System.Drawing.Point(238, 18);
            this.panelParallelOut1.Name = "panelParallelOut1";
            this.panelParallelOut1.Size = new System.Drawing.Size(303, 22);
            this.panelParallelOut1.TabIndex = 65;
            // 
            // radioButtonParallelOut1Pulse
            // 
            this.radioButtonParallelOut1Pulse.AutoSize = true;
            this.radioButtonParallelOut1Pulse.Checked = true;
            this.radioButtonParallelOut1Pulse.ForeColor = System.Drawing.Color.Black;
            this.radioButtonParallelOut1Pulse.Location = new System.Drawing.Point(3, 2);
            this.radioButtonParallelOut1Pulse.Name = "radioButtonParallelOut1Pulse";
            this.radioButtonParallelOut1Pulse.Size = new System.Drawing.Size(156, 16);
            this.radioButtonParallelOut1Pulse.TabIndex = 66;
            this.radioButtonParallelOut1Pulse.TabStop = true;
            this.radioButtonParallelOut1Pulse.Text = "パルス(開放→短絡→開放)";
            this.radioButtonParallelOut1Pulse.UseVisualStyleBackColor = true;
            // 
            // radioButtonParallelOut1Status
            // 
            this.radioButtonParallelOut1Status.AutoSize = true;
            this.radioButtonParallelOut1Status.ForeColor = System.Drawing.Color.Black;
            this.radioButtonParallelOut1Status.Location = new System.Drawing.Point(162, 2);
            this.radioButtonParallelOut1Status.Name = "radioButtonParallelOut1Status";
            this.radioButtonParallelOut1Status.Size = new System.Drawing.Size(130, 16);
            this.radioButtonParallelOut1Status.TabIndex = 67;
            this.radioButtonParallelOut1Status.Text = "ステータス(短絡・開放)";
            this.radioButtonParallelOut1Status.UseVisualStyleBackColor = true;
            // 
            // panelParallelOut2
            // 
            this.panelParallelOut2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelParallelOut2.Controls.Add(this.radioButtonParallelOut2Pulse);
            this.panelParallelOut2.Controls.Add(this.radioButtonParallelOut2Status);
            this.panelParallelOut2.ForeColor = System.Drawing.Color.Black;
            this.panelParallelOut2.Location = new System.Drawing.Point(238, 46);
            this.panelParallelOut2.Name = "panelParallelOut2";
            this.panelParallelOut2.Size = new System.Drawing.Size(303, 22);
            this.panelParallelOut2.TabIndex = 70;
            // 
            // radioButtonParallelOut2Pulse
            // 
            this.radioButtonParallelOut2Pulse.AutoSize = true;
            this.radioButtonParallelOut2Pulse.Checked = true;
            this.radioButtonParallelOut2Pulse.ForeColor = System.Drawing.Color.Black;
            this.radioButtonParallelOut2Pulse.Location = new System.Drawing.Point(3, 2);
            this.radioButtonParallelOut2Pulse.Name = "radioButtonParallelOut2Pulse";
            this.radioButtonParallelOut2Pulse.Size = new System.Drawing.Size(156, 16);
            this.radioButtonParallelOut2Pulse.TabIndex = 71;
            this.radioButtonParallelOut2Pulse.TabStop = true;
            this.radioButtonParallelOut2Pulse.Text = "パルス(開放→短絡→開放)";
            this.radioButtonParallelOut2Pulse.UseVisualStyleBackColor = true;
            // 
            // radioButtonParallelOut2Status
            // 
            this.radioButtonParallelOut2Status.AutoSize = true;
            this.radioButtonParallelOut2Status.ForeColor = System.Drawing.Color.Black;
            this.radioButtonParallelOut2Status.Location = new System.Drawing.Point(162, 2);
            this.radioButtonParallelOut2Status.Name = "radioButtonParallelOut2Status";
            this.radioButtonParallelOut2Status.Size = new System.Drawing.Size(130, 16);
            this.radioButtonParallelOut2Status.TabIndex = 72;
            this.radioButtonParallelOut2Status.Text = "ステータス(短絡・開放)";
            this.radioButtonParallelOut2Status.UseVisualStyleBackColor = true;
            // 
            // labelParallelOut3
            // 
            this.labelParallelOut3.AutoSize = true;
            this.labelParallelOut3.ForeColor = System.Drawing.Color.Black;
            this.labelParallelOut3.Location = new System.Drawing.Point(6, 79);
            this.labelParallelOut3.Name = "labelParallelOut3";
            this.labelParallelOut3.Size = new System.Drawing.Size(35, 12);
            this.labelParallelOut3.TabIndex = 73;
            this.labelParallelOut3.Text = "出力3";
            // 
            // comboBoxParallelOut3
            // 
            this.comboBoxParallelOut3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxParallelOut3.ForeColor = System.Drawing.Color.Black;
            this.comboBoxParallelOut3.FormattingEnabled = true;
            this.comboBoxParallelOut3.Location = new System.Drawing.Point(76, 76);
            this.comboBoxParallelOut3.Name = "comboBoxParallelOut3";
            this.comboBoxParallelOut3.Size = new System.Drawing.Size(156, 20);
            this.comboBoxParallelOut3.TabIndex = 74;
            // 
            // labelParallelOut2
            // 
            this.labelParallelOut2.AutoSize = true;
            this.labelParallelOut2.ForeColor = System.Drawing.Color.Black;
            this.labelParallelOut2.Location = new System.Drawing.Point(6, 51);
            this.labelParallelOut2.Name = "labelParallelOut2";
            this.labelParallelOut2.Size = new System.Drawing.Size(35, 12);
            this.labelParallelOut2.TabIndex = 68;
            this.labelParallelOut2.Text = "出力2";
            // 
            // labelParallelOut1
            // 
            this.labelParallelOut1.AutoSize = true;
            this.labelParallelOut1.ForeColor = System.Drawing.Color.Black;
            this.labelParallelOut1.Location = new System.Drawing.Point(6, 23);
            this.labelParallelOut1.Name = "labelParallelOut1";
            this.labelParallelOut1.Size = new System.Drawing.Size(35, 12);
            this.labelParallelOut1.TabIndex = 63;
            this.labelParallelOut1.Text = "出力1";
            // 
            // comboBoxParallelOut2
            // 
            this.comboBoxParallelOut2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxParallelOut2.ForeColor = System.Drawing.Color.Black;
            this.comboBoxParallelOut2.FormattingEnabled = true;
            this.comboBoxParallelOut2.Location = new System.Drawing.Point(76, 48);
            this.comboBoxParallelOut2.Name = "comboBoxParallelOut2";
            this.comboBoxParallelOut2.Size = new System.Drawing.Size(156, 20);
            this.comboBoxParallelOut2.TabIndex = 69;
            // 
            // comboBoxParallelOut1
            // 
            this.comboBoxParallelOut1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxParallelOut1.ForeColor = System.Drawing.Color.Black;
            this.comboBoxParallelOut1.FormattingEnabled = true;
            this.comboBoxParallelOut1.Location = new System.Drawing.Point(76, 20);
            this.comboBoxParallelOut1.Name = "comboBoxParallelOut1";
            this.comboBoxParallelOut1.Size = new System.Drawing.Size(156, 20);
            this.comboBoxParallelOut1.TabIndex = 64;
            // 
            // groupBoxBasicAnalogVideo
            // 
            this.groupBoxBasicAnalogVideo.Controls.Add(this.labelNosignalFunc);
            this.groupBoxBasicAnalogVideo.Controls.Add(this.comboBoxNosignalFunc);
            this.groupBoxBasicAnalogVideo.Controls.Add(this.labelRgbAutoSetup);
            this.groupBoxBasicAnalogVideo.Controls.Add(this.labelAnalogFormat);
            this.groupBoxBasicAnalogVideo.Controls.Add(this.comboBoxRgbAutoSetup);
            this.groupBoxBasicAnalogVideo.Controls.Add(this.comboBoxAnalogFormat);
            this.groupBoxBasicAnalogVideo.Location = new System.Drawing.Point(8, 15);
            this.groupBoxBasicAnalogVideo.Name = "groupBoxBasicAnalogVideo";
            this.groupBoxBasicAnalogVideo.Size = new System.Drawing.Size(258, 94);
            this.groupBoxBasicAnalogVideo.TabIndex = 11;
            this.groupBoxBasicAnalogVideo.TabStop = false;
            this.groupBoxBasicAnalogVideo.Text = "アナログ入力";
            // 
            // labelNosignalFunc
            // 
            this.labelNosignalFunc.AutoSize = true;
            this.labelNosignalFunc.ForeColor = System.Drawing.Color.Black;
            this.labelNosignalFunc.Location = new System.Drawing.Point(6, 70);
            this.labelNosignalFunc.Name = "labelNosignalFunc";
            this.labelNosignalFunc.Size = new System.Drawing.Size(105, 12);
            this.labelNosignalFunc.TabIndex = 17;
            this.labelNosignalFunc.Text = "無信号時 映像出力";
            // 
            // comboBoxNosignalFunc
            // 
            this.comboBoxNosignalFunc.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxNosignalFunc.ForeColor = System.Drawing.Color.Black;
            this.comboBoxNosignalFunc.FormattingEnabled = true;
            this.comboBoxNosignalFunc.Location = new System.Drawing.Point(141, 67);
            this.comboBoxNosignalFunc.Name = "comboBoxNosignalFunc";
            this.comboBoxNosignalFunc.Size = new System.Drawing.Size(111, 20);
            this.comboBoxNosignalFunc.TabIndex = 16;
            // 
            // labelRgbAutoSetup
            // 
            this.labelRgbAutoSetup.AutoSize = true;
            this.labelRgbAutoSetup.ForeColor = System.Drawing.Color.Black;
            this.labelRgbAutoSetup.Location = new System.Drawing.Point(6, 44);
            this.labelRgbAutoSetup.Name = "labelRgbAutoSetup";
            this.labelRgbAutoSetup.Size = new System.Drawing.Size(106, 12);
            this.labelRgbAutoSetup.TabIndex = 14;
            this.labelRgbAutoSetup.Text = "RGBオートセットアップ";
            // 
            // labelAnalogFormat
            // 
            this.labelAnalogFormat.AutoSize = true;
            this.labelAnalogFormat.ForeColor = System.Drawing.Color.Black;
            this.labelAnalogFormat.Location = new System.Drawing.Point(6, 18);
            this.labelAnalogFormat.Name = "labelAnalogFormat";
            this.labelAnalogFormat.Size = new System.Drawing.Size(79, 12);
            this.labelAnalogFormat.TabIndex = 12;
            this.labelAnalogFormat.Text = "映像フォーマット";
            // 
            // comboBoxRgbAutoSetup
            // 
            this.comboBoxRgbAutoSetup.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxRgbAutoSetup.ForeColor = System.Drawing.Color.Black;
            this.comboBoxRgbAutoSetup.FormattingEnabled = true;
            this.comboBoxRgbAutoSetup.Location = new System.Drawing.Point(141, 41);
            this.comboBoxRgbAutoSetup.Name = "comboBoxRgbAutoSetup";
            this.comboBoxRgbAutoSetup.Size = new System.Drawing.Size(111, 20);
            this.comboBoxRgbAutoSetup.TabIndex = 15;
            // 
            // comboBoxAnalogFormat
            // 
            this.comboBoxAnalogFormat.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxAnalogFormat.ForeColor = System.Drawing.Color.Black;
            this.comboBoxAnalogFormat.FormattingEnabled = true;
            this.comboBoxAnalogFormat.Location = new System.Drawing.Point(141, 15);
            this.comboBoxAnalogFormat.Name = "comboBoxAnalogFormat";
            this.comboBoxAnalogFormat.Size = new System.Drawing.Size(111, 20);
            this.comboBoxAnalogFormat.TabIndex = 13;
            // 
            // labelHdmiHpdTiming
            // 
            this.labelHdmiHpdTiming.AutoSize = true;
            this.labelHdmiHpdTiming.ForeColor = System.Drawing.Color.Black;
            this.labelHdmiHpdTiming.Location = new System.Drawing.Point(6, 18);
            this.labelHdmiHpdTiming.Name = "labelHdmiHpdTiming";
            this.labelHdmiHpdTiming.Size = new System.Drawing.Size(74, 12);
            this.labelHdmiHpdTiming.TabIndex = 17;
            this.labelHdmiHpdTiming.Text = "HPD タイミング";
            // 
            // comboBoxHdmiHpdTiming
            // 
            this.comboBoxHdmiHpdTiming.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxHdmiHpdTiming.ForeColor = System.Drawing.Color.Black;
            this.comboBoxHdmiHpdTiming.FormattingEnabled = true;
            this.comboBoxHdmiHpdTiming.Location = new System.Drawing.Point(141, 15);
            this.comboBoxHdmiHpdTiming.Name = "comboBoxHdmiHpdTiming";
            this.comboBoxHdmiHpdTiming.Size = new System.Drawing.Size(111, 20);
            this.comboBoxHdmiHpdTiming.TabIndex = 18;
            // 
            // groupBoxBasicAudio
            // 
            this.groupBoxBasicAudio.Controls.Add(this.groupBoxBasicAudioRoot);
            this.groupBoxBasicAudio.Controls.Add(this.groupBoxBasicAudioVolume);
            this.groupBoxBasicAudio.Location = new System.Drawing.Point(3, 238);
            this.groupBoxBasicAudio.Name = "groupBoxBasicAudio";
            this.groupBoxBasicAudio.Size = new System.Drawing.Size(550, 106);
            this.groupBoxBasicAudio.TabIndex = 19;
            this.groupBoxBasicAudio.TabStop = false;
            this.groupBoxBasicAudio.Text = "音声設定";
            // 
            // groupBoxBasicAudioRoot
            // 
            this.groupBoxBasicAudioRoot.Controls.Add(this.labelAnalogAudioRoot);
            this.groupBoxBasicAudioRoot.Controls.Add(this.comboBoxHdmiAudioRoot);
            this.groupBoxBasicAudioRoot.Controls.Add(this.comboBoxAnalogAudioRoot);
            this.groupBoxBasicAudioRoot.Controls.Add(this.labelHdmiAudioRoot);
            this.groupBoxBasicAudioRoot.Location = new System.Drawing.Point(280, 18);
            this.groupBoxBasicAudioRoot.Name = "groupBoxBasicAudioRoot";
            this.groupBoxBasicAudioRoot.Size = new System.Drawing.Size(258, 74);
            this.groupBoxBasicAudioRoot.TabIndex = 25;
            this.groupBoxBasicAudioRoot.TabStop = false;
            this.groupBoxBasicAudioRoot.Text = "HDMI入力選択時 出力経路設定";
            // 
            // labelAnalogAudioRoot
            // 
            this.labelAnalogAudioRoot.AutoSize = true;
            this.labelAnalogAudioRoot.ForeColor = System.Drawing.Color.Black;
            this.labelAnalogAudioRoot.Location = new System.Drawing.Point(6, 21);
            this.labelAnalogAudioRoot.Name = "labelAnalogAudioRoot";
            this.labelAnalogAudioRoot.Size = new System.Drawing.Size(66, 12);
            this.labelAnalogAudioRoot.TabIndex = 26;
            this.labelAnalogAudioRoot.Text = "アナログ出力";
            // 
            // comboBoxHdmiAudioRoot
            // 
            this.comboBoxHdmiAudioRoot.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxHdmiAudioRoot.ForeColor = System.Drawing.Color.Black;
            this.comboBoxHdmiAudioRoot.FormattingEnabled = true;
            this.comboBoxHdmiAudioRoot.Location = new System.Drawing.Point(141, 44);
            this.comboBoxHdmiAudioRoot.Name = "comboBoxHdmiAudioRoot";
            this.comboBoxHdmiAudioRoot.Size = new System.Drawing.Size(111, 20);
            this.comboBoxHdmiAudioRoot.TabIndex = 29;
            // 
            // comboBoxAnalogAudioRoot
            // 
            this.comboBoxAnalogAudioRoot.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxAnalogAudioRoot.ForeColor = System.Drawing.Color.Black;
            this.comboBoxAnalogAudioRoot.FormattingEnabled = true;
            this.comboBoxAnalogAudioRoot.Location = new System.Drawing.Point(141, 18);
            this.comboBoxAnalogAudioRoot.Name = "comboBoxAnalogAudioRoot";
            this.comboBoxAnalogAudioRoot.Size = new System.Drawing.Size(111, 20);
            this.comboBoxAnalogAudioRoot.TabIndex = 27;
            // 
            // labelHdmiAudioRoot
            // 
            this.labelHdmiAudioRoot.AutoSize = true;
            this.labelHdmiAudioRoot.ForeColor = System.Drawing.Color.Black;
            this.labelHdmiAudioRoot.Location = new System.Drawing.Point(6, 47);
            this.labelHdmiAudioRoot.Name = "labelHdmiAudioRoot";
            this.labelHdmiAudioRoot.Size = new System.Drawing.Size(57, 12);
            this.labelHdmiAudioRoot.TabIndex = 28;
            this.labelHdmiAudioRoot.Text = "HDMI出力";
            // 
            // groupBoxBasicAudioVolume
            // 
            this.groupBoxBasicAudioVolume.Controls.Add(this.labelAnalogAudioVolume);
            this.groupBoxBasicAudioVolume.Controls.Add(this.comboBoxAnalogAudioVolume);
            this.groupBoxBasicAudioVolume.Controls.Add(this.comboBoxHdmiAudioVolume);
            this.groupBoxBasicAudioVolume.Controls.Add(this.labelHdmiAudioVolume);
            this.groupBoxBasicAudioVolume.Location = new System.Drawing.Point(6, 18);
            this.groupBoxBasicAudioVolume.Name = "groupBoxBasicAudioVolume";
            this.groupBoxBasicAudioVolume.Size = new System.Drawing.Size(258, 74);
            this.groupBoxBasicAudioVolume.TabIndex = 20;
            this.groupBoxBasicAudioVolume.TabStop = false;
            this.groupBoxBasicAudioVolume.Text = "音量";
            // 
            // labelAnalogAudioVolume
            // 
            this.labelAnalogAudioVolume.AutoSize = true;
            this.labelAnalogAudioVolume.ForeColor = System.Drawing.Color.Black;
            this.labelAnalogAudioVolume.Location = new System.Drawing.Point(6, 20);
            this.labelAnalogAudioVolume.Name = "labelAnalogAudioVolume";
            this.labelAnalogAudioVolume.Size = new System.Drawing.Size(66, 12);
            this.labelAnalogAudioVolume.TabIndex = 21;
            this.labelAnalogAudioVolume.Text = "アナログ入力";
            // 
            // comboBoxAnalogAudioVolume
            // 
            this.comboBoxAnalogAudioVolume.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxAnalogAudioVolume.ForeColor = System.Drawing.Color.Black;
            this.comboBoxAnalogAudioVolume.FormattingEnabled = true;
            this.comboBoxAnalogAudioVolume.Location = new System.Drawing.Point(141, 17);
            this.comboBoxAnalogAudioVolume.Name = "comboBoxAnalogAudioVolume";
            this.comboBoxAnalogAudioVolume.Size = new System.Drawing.Size(111, 20);
            this.comboBoxAnalogAudioVolume.TabIndex = 22;
            // 
            // comboBoxHdmiAudioVolume
            // 
            this.comboBoxHdmiAudioVolume.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxHdmiAudioVolume.ForeColor = System.Drawing.Color.Black;
            this.comboBoxHdmiAudioVolume.FormattingEnabled = true;
            this.comboBoxHdmiAudioVolume.Location = new System.Drawing.Point(141, 41);
            this.comboBoxHdmiAudioVolume.Name = "comboBoxHdmiAudioVolume";
            this.comboBoxHdmiAudioVolume.Size = new System.Drawing.Size(111, 20);
            this.comboBoxHdmiAudioVolume.TabIndex = 24;
            // 
            // labelHdmiAudioVolume
            // 
            this.labelHdmiAudioVolume.AutoSize = true;
            this.labelHdmiAudioVolume.ForeColor = System.Drawing.Color.Black;
            this.labelHdmiAudioVolume.Location = new System.Drawing.Point(6, 44);
            this.labelHdmiAudioVolume.Name = "labelHdmiAudioVolume";
            this.labelHdmiAudioVolume.Size = new System.Drawing.Size(57, 12);
            this.labelHdmiAudioVolume.TabIndex = 23;
            this.labelHdmiAudioVolume.Text = "HDMI入力";
            // 
            // groupBoxBasicEdidHdmi
            // 
            this.groupBoxBasicEdidHdmi.Controls.Add(this.comboBoxHdmiEdidMode);
            this.groupBoxBasicEdidHdmi.Controls.Add(this.labelHdmiEdidMode);
            this.groupBoxBasicEdidHdmi.Controls.Add(this.comboBoxHdmiEdidAudioBits);
            this.groupBoxBasicEdidHdmi.Controls.Add(this.labelHdmiEdidAudioBits);
            this.groupBoxBasicEdidHdmi.Controls.Add(this.comboBoxHdmiEdidAudioFs);
            this.groupBoxBasicEdidHdmi.Controls.Add(this.labelHdmiEdidAudioFs);
            this.groupBoxBasicEdidHdmi.Controls.Add(this.comboBoxHdmiEdidAudioCh);
            this.groupBoxBasicEdidHdmi.Controls.Add(this.labelHdmiEdidAudioCh);
            this.groupBoxBasicEdidHdmi.Controls.Add(this.comboBoxHdmiEdidReso);
            this.groupBoxBasicEdidHdmi.Controls.Add(this.labelHdmiEdidReso);
            this.groupBoxBasicEdidHdmi.Location = new System.Drawing.Point(8, 70);
            this.groupBoxBasicEdidHdmi.Name = "groupBoxBasicEdidHdmi";
            this.groupBoxBasicEdidHdmi.Size = new System.Drawing.Size(255, 147);
            this.groupBoxBasicEdidHdmi.TabIndex = 34;
            this.groupBoxBasicEdidHdmi.TabStop = false;
            this.groupBoxBasicEdidHdmi.Text = "HDMI入力";
            // 
            // comboBoxHdmiEdidMode
            // 
            this.comboBoxHdmiEdidMode.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxHdmiEdidMode.ForeColor = System.Drawing.Color.Black;
            this.comboBoxHdmiEdidMode.FormattingEnabled = true;
            this.comboBoxHdmiEdidMode.Location = new System.Drawing.Point(140, 119);
            this.comboBoxHdmiEdidMode.Name = "comboBoxHdmiEdidMode";
            this.comboBoxHdmiEdidMode.Size = new System.Drawing.Size(111, 20);
            this.comboBoxHdmiEdidMode.TabIndex = 44;
            // 
            // labelHdmiEdidMode
            // 
            this.labelHdmiEdidMode.AutoSize = true;
            this.labelHdmiEdidMode.ForeColor = System.Drawing.Color.Black;
            this.labelHdmiEdidMode.Location = new System.Drawing.Point(6, 122);
            this.labelHdmiEdidMode.Name = "labelHdmiEdidMode";
            this.labelHdmiEdidMode.Size = new System.Drawing.Size(58, 12);
            this.labelHdmiEdidMode.TabIndex = 43;
            this.labelHdmiEdidMode.Text = "HDMI/DVI";
            // 
            // comboBoxHdmiEdidAudioBits
            // 
            this.comboBoxHdmiEdidAudioBits.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxHdmiEdidAudioBits.ForeColor = System.Drawing.Color.Black;
            this.comboBoxHdmiEdidAudioBits.FormattingEnabled = true;
            this.comboBoxHdmiEdidAudioBits.Location = new System.Drawing.Point(140, 93);
            this.comboBoxHdmiEdidAudioBits.Name = "comboBoxHdmiEdidAudioBits";
            this.comboBoxHdmiEdidAudioBits.Size = new System.Drawing.Size(111, 20);
            this.comboBoxHdmiEdidAudioBits.TabIndex = 42;
            // 
            // labelHdmiEdidAudioBits
            // 
            this.labelHdmiEdidAudioBits.AutoSize = true;
            this.labelHdmiEdidAudioBits.ForeColor = System.Drawing.Color.Black;
            this.labelHdmiEdidAudioBits.Location = new System.Drawing.Point(6, 96);
            this.labelHdmiEdidAudioBits.Name = "labelHdmiEdidAudioBits";
            this.labelHdmiEdidAudioBits.Size = new System.Drawing.Size(44, 12);
            this.labelHdmiEdidAudioBits.TabIndex = 41;
            this.labelHdmiEdidAudioBits.Text = "音声Bit";
            // 
            // comboBoxHdmiEdidAudioFs
            // 
            this.comboBoxHdmiEdidAudioFs.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxHdmiEdidAudioFs.ForeColor = System.Drawing.Color.Black;
            this.comboBoxHdmiEdidAudioFs.FormattingEnabled = true;
            this.comboBoxHdmiEdidAudioFs.Location = new System.Drawing.Point(140, 67);
            this.comboBoxHdmiEdidAudioFs.Name = "comboBoxHdmiEdidAudioFs";
            this.comboBoxHdmiEdidAudioFs.Size = new System.Drawing.Size(111, 20);
            this.comboBoxHdmiEdidAudioFs.TabIndex = 40;
            // 
            // labelHdmiEdidAudioFs
            // 
            this.labelHdmiEdidAudioFs.AutoSize = true;
            this.labelHdmiEdidAudioFs.ForeColor = System.Drawing.Color.Black;
            this.labelHdmiEdidAudioFs.Location = new System.Drawing.Point(6, 70);
            this.labelHdmiEdidAudioFs.Name = "labelHdmiEdidAudioFs";
            this.labelHdmiEdidAudioFs.Size = new System.Drawing.Size(42, 12);
            this.labelHdmiEdidAudioFs.TabIndex = 39;
            this.labelHdmiEdidAudioFs.Text = "音声Fs";
            // 
            // comboBoxHdmiEdidAudioCh
            // 
            this.comboBoxHdmiEdidAudioCh.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxHdmiEdidAudioCh.ForeColor = System.Drawing.Color.Black;
            this.comboBoxHdmiEdidAudioCh.FormattingEnabled = true;
            this.comboBoxHdmiEdidAudioCh.Location = new System.Drawing.Point(140, 41);
            this.comboBoxHdmiEdidAudioCh.Name = "comboBoxHdmiEdidAudioCh";
            this.comboBoxHdmiEdidAudioCh.Size = new System.Drawing.Size(111, 20);
            this.comboBoxHdmiEdidAudioCh.TabIndex = 38;
            // 
            // labelHdmiEdidAudioCh
            // 
            this.labelHdmiEdidAudioCh.AutoSize = true;
            this.labelHdmiEdidAudioCh.ForeColor = System.Drawing.Color.Black;
            this.labelHdmiEdidAudioCh.Location = new System.Drawing.Point(6, 44);
            this.labelHdmiEdidAudioCh.Name = "labelHdmiEdidAudioCh";
            this.labelHdmiEdidAudioCh.Size = new System.Drawing.Size(41, 12);
            this.labelHdmiEdidAudioCh.TabIndex = 37;
            this.labelHdmiEdidAudioCh.Text = "音声ch";
            // 
            // comboBoxHdmiEdidReso
            // 
            this.comboBoxHdmiEdidReso.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxHdmiEdidReso.ForeColor = System.Drawing.Color.Black;
            this.comboBoxHdmiEdidReso.FormattingEnabled = true;
            this.comboBoxHdmiEdidReso.Location = new System.Drawing.Point(140, 15);
            this.comboBoxHdmiEdidReso.Name = "comboBoxHdmiEdidReso";
            this.comboBoxHdmiEdidReso.Size = new System.Drawing.Size(111, 20);
            this.comboBoxHdmiEdidReso.TabIndex = 36;
            // 
            // labelHdmiEdidReso
            // 
            this.labelHdmiEdidReso.AutoSize = true;
            this.labelHdmiEdidReso.ForeColor = System.Drawing.Color.Black;
            this.labelHdmiEdidReso.Location = new System.Drawing.Point(6, 18);
            this.labelHdmiEdidReso.Name = "labelHdmiEdidReso";
            this.labelHdmiEdidReso.Size = new System.Drawing.Size(41, 12);
            this.labelHdmiEdidReso.TabIndex = 35;
            this.labelHdmiEdidReso.Text = "解像度";
            // 
            // groupBoxBasicEdidAnalog
            // 
            this.groupBoxBasicEdidAnalog.Controls.Add(this.comboBoxAnalogEdidReso);
            this.groupBoxBasicEdidAnalog.Controls.Add(this.labelAnalogEdidReso);
            this.groupBoxBasicEdidAnalog.Location = new System.Drawing.Point(6, 15);
            this.groupBoxBasicEdidAnalog.Name = "groupBoxBasicEdidAnalog";
            this.groupBoxBasicEdidAnalog.Size = new System.Drawing.Size(257, 49);
            this.groupBoxBasicEdidAnalog.TabIndex = 31;
            this.groupBoxBasicEdidAnalog.TabStop = false;
            this.groupBoxBasicEdidAnalog.Text = "アナログ入力";
            // 
            // comboBoxAnalogEdidReso
            // 
            this.comboBoxAnalogEdidReso.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxAnalogEdidReso.ForeColor = System.Drawing.Color.Black;
            this.comboBoxAnalogEdidReso.FormattingEnabled = true;
            this.comboBoxAnalogEdidReso.Location = new System.Drawing.Point(140, 18);
            this.comboBoxAnalogEdidReso.Name = "comboBoxAnalogEdidReso";
            this.comboBoxAnalogEdidReso.Size = new System.Drawing.Size(111, 20);
            this.comboBoxAnalogEdidReso.TabIndex = 33;
            // 
            // labelAnalogEdidReso
            // 
            this.labelAnalogEdidReso.AutoSize = true;
            this.labelAnalogEdidReso.ForeColor = System.Drawing.Color.Black;
            this.labelAnalogEdidReso.Location = new System.Drawing.Point(6, 21);
            this.labelAnalogEdidReso.Name = "labelAnalogEdidReso";
            this.labelAnalogEdidReso.Size = new System.Drawing.Size(41, 12);
            this.labelAnalogEdidReso.TabIndex = 32;
            this.labelAnalogEdidReso.Text = "解像度";
            // 
            // groupBoxBasicEdid
            // 
            this.groupBoxBasicEdid.Controls.Add(this.groupBoxBasicEdidAnalog);
            this.groupBoxBasicEdid.Controls.Add(this.groupBoxBasicEdidHdmi);
            this.groupBoxBasicEdid.Location = new System.Drawing.Point(284, 6);
            this.groupBoxBasicEdid.Name = "groupBoxBasicEdid";
            this.groupBoxBasicEdid.Size = new System.Drawing.Size(269, 226);
            this.groupBoxBasicEdid.TabIndex = 30;
            this.groupBoxBasicEdid.TabStop = false;
            this.groupBoxBasicEdid.Text = "EDID設定";
            // 
            // groupBoxAudioDimmer
            // 
            this.groupBoxAudioDimmer.Controls.Add(this.comboBoxAudioDimmer);
            this.groupBoxAudioDimmer.Controls.Add(this.labelAudioDimmer);
            this.groupBoxAudioDimmer.Location = new System.Drawing.Point(6, 224);
            this.groupBoxAudioDimmer.Name = "groupBoxAudioDimmer";
            this.groupBoxAudioDimmer.Size = new System.Drawing.Size(239, 48);
            this.groupBoxAudioDimmer.TabIndex = 78;
            this.groupBoxAudioDimmer.TabStop = false;
            this.groupBoxAudioDimmer.Text = "音量レベル減衰量";
            // 
            // comboBoxAudioDimmer
            // 
            this.comboBoxAudioDimmer.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxAudioDimmer.ForeColor = System.Drawing.Color.Black;
            this.comboBoxAudioDimmer.FormattingEnabled = true;
            this.comboBoxAudioDimmer.ItemHeight = 12;
            this.comboBoxAudioDimmer.Location = new System.Drawing.Point(76, 18);
            this.comboBoxAudioDimmer.Name = "comboBoxAudioDimmer";
            this.comboBoxAudioDimmer.Size = new System.Drawing.Size(156, 20);
            this.comboBoxAudioDimmer.TabIndex = 1;
            // 
            // labelAudioDimmer
            // 
            this.labelAudioDimmer.AutoSize = true;
            this.labelAudioDimmer.ForeColor = System.Drawing.Color.Black;
            this.labelAudioDimmer.Location = new System.Drawing.Point(6, 21);
            this.labelAudioDimmer.Name = "labelAudioDimmer";
            this.labelAudioDimmer.Size = new System.Drawing.Size(41, 12);
            this.labelAudioDimmer.TabIndex = 79;
            this.labelAudioDimmer.Text = "減衰量";
            // 
            // buttonReadData
            // 
            this.buttonReadData.ForeColor = System.Drawing.Color.Black;
            this.buttonReadData.Location = new System.Drawing.Point(379, 446);
            this.buttonReadData.Name = "buttonReadData";
            this.buttonReadData.Size = new System.Drawing.Size(97, 54);
            this.buttonReadData.TabIndex = 201;
            this.buttonReadData.Text = "設定データ\r\n読み取り";
            this.buttonReadData.UseVisualStyleBackColor = true;
            this.buttonReadData.Click += new System.EventHandler(this.buttonReadData_Click);
            // 
            // buttonWriteData
            // 
            this.buttonWriteData.ForeColor = System.Drawing.Color.Black;
            this.buttonWriteData.Location = new System.Drawing.Point(482, 446);
            this.buttonWriteData.Name = "buttonWriteData";
            this.buttonWriteData.Size = new System.Drawing.Size(97, 54);
            this.buttonWriteData.TabIndex = 202;
            this.buttonWriteData.Text = "設定データ\r\n書き込み";
            this.buttonWriteData.UseVisualStyleBackColor = true;
            this.buttonWriteData.Click += new System.EventHandler(this.buttonWriteData_Click);
            // 
            // buttonGetVer
            // 
            this.buttonGetVer.ForeColor = System.Drawing.Color.Black;
            this.buttonGetVer.Location = new System.Drawing.Point(167, 18);
            this.buttonGetVer.Name = "buttonGetVer";
            this.buttonGetVer.Size = new System.Drawing.Size(71, 29);
            this.buttonGetVer.TabIndex = 139;
            this.buttonGetVer.Text = "読み取り";
            this.buttonGetVer.UseVisualStyleBackColor = true;
            this.buttonGetVer.Click += new System.EventHandler(this.buttonGetVer_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl1.Location = new System.Drawing.Point(12, 66);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(567, 376);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.LightBlue;
            this.tabPage1.Controls.Add(this.groupBoxBasicVideo);
            this.tabPage1.Controls.Add(this.groupBoxBasicAudio);
            this.tabPage1.Controls.Add(this.groupBoxBasicEdid);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(559, 350);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本設定";
            // 
            // groupBoxBasicVideo
            // 
            this.groupBoxBasicVideo.Controls.Add(this.groupBoxBasicAnalogVideo);
            this.groupBoxBasicVideo.Controls.Add(this.groupBoxBasicHdmiVideo);
            this.groupBoxBasicVideo.Location = new System.Drawing.Point(6, 6);
            this.groupBoxBasicVideo.Name = "groupBoxBasicVideo";
            this.groupBoxBasicVideo.Size = new System.Drawing.Size(272, 226);
            this.groupBoxBasicVideo.TabIndex = 10;
            this.groupBoxBasicVideo.TabStop = false;
            this.groupBoxBasicVideo.Text = "映像設定";
            // 
            // groupBoxBasicHdmiVideo
            // 
            this.groupBoxBasicHdmiVideo.Controls.Add(this.labelHdcpDisable);
            this.groupBoxBasicHdmiVideo.Controls.Add(this.comboBoxHdcpDisable);
            this.groupBoxBasicHdmiVideo.Controls.Add(this.comboBoxHdmiHpdTiming);
            this.groupBoxBasicHdmiVideo.Controls.Add(this.labelHdmiHpdTiming);
            this.groupBoxBasicHdmiVideo.Location = new System.Drawing.Point(8, 115);
            this.groupBoxBasicHdmiVideo.Name = "groupBoxBasicHdmiVideo";
            this.groupBoxBasicHdmiVideo.Size = new System.Drawing.Size(258, 102);
            this.groupBoxBasicHdmiVideo.TabIndex = 16;
            this.groupBoxBasicHdmiVideo.TabStop = false;
            this.groupBoxBasicHdmiVideo.Text = "HDMI入力";
            // 
            // labelHdcpDisable
            // 
            this.labelHdcpDisable.AutoSize = true;
            this.labelHdcpDisable.ForeColor = System.Drawing.Color.Black;
            this.labelHdcpDisable.Location = new System.Drawing.Point(6, 44);
            this.labelHdcpDisable.Name = "labelHdcpDisable";
            this.labelHdcpDisable.Size = new System.Drawing.Size(84, 12);
            this.labelHdcpDisable.TabIndex = 20;
            this.labelHdcpDisable.Text = "HDCP無効設定";
            // 
            // comboBoxHdcpDisable
            // 
            this.comboBoxHdcpDisable.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxHdcpDisable.ForeColor = System.Drawing.Color.Black;
            this.comboBoxHdcpDisable.FormattingEnabled = true;
            this.comboBoxHdcpDisable.Location = new System.Drawing.Point(141, 41);
            this.comboBoxHdcpDisable.Name = "comboBoxHdcpDisable";
            this.comboBoxHdcpDisable.Size = new System.Drawing.Size(111, 20);
            this.comboBoxHdcpDisable.TabIndex = 19;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.LightBlue;
            this.tabPage2.Controls.Add(this.groupBoxFunctionParallelIn);
            this.tabPage2.Controls.Add(this.groupBoxAudioDimmer);
            this.tabPage2.Controls.Add(this.groupBoxFunctionSwitch);
            this.tabPage2.Controls.Add(this.groupBoxFunctionParallelOut);
            this.tabPage2.ForeColor = System.Drawing.Color.Black;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(559, 350);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "詳細動作設定①";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.LightBlue;
            this.tabPage3.Controls.Add(this.groupBoxFunctionExtControlAVMute);
            this.tabPage3.Controls.Add(this.groupBoxFunctionExtControlPower);
            this.tabPage3.Controls.Add(this.groupBoxFunctionExtRs232c);
            this.tabPage3.Controls.Add(this.groupBoxFunctionFreeCommand);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(559, 350);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "詳細動作設定②";
            // 
            // groupBoxFunctionExtControlAVMute
            // 
            this.groupBoxFunctionExtControlAVMute.Controls.Add(this.comboBoxExtControlAVMuteRepeatDelay);
            this.groupBoxFunctionExtControlAVMute.Controls.Add(this.labelExtControlAVMuteRepeatDelay);
            this.groupBoxFunctionExtControlAVMute.Controls.Add(this.labelExtControlAVMuteRepeat);
            this.groupBoxFunctionExtControlAVMute.Controls.Add(this.comboBoxExtControlAVMuteRepeat);
            this.groupBoxFunctionExtControlAVMute.Controls.Add(this.comboBoxExtControlAVMuteCommand);
            this.groupBoxFunctionExtControlAVMute.Controls.Add(this.labelExtControlAVMuteCommand);
            this.groupBoxFunctionExtControlAVMute.Location = new System.Drawing.Point(253, 152);
            this.groupBoxFunctionExtControlAVMute.Name = "groupBoxFunctionExtControlAVMute";
            this.groupBoxFunctionExtControlAVMute.Size = new System.Drawing.Size(300, 96);
            this.groupBoxFunctionExtControlAVMute.TabIndex = 106;
            this.groupBoxFunctionExtControlAVMute.TabStop = false;
            this.groupBoxFunctionExtControlAVMute.Text = "シリアル外部制御 AVMUTE制御";
            // 
            // comboBoxExtControlAVMuteRepeatDelay
            // 
            this.comboBoxExtControlAVMuteRepeatDelay.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxExtControlAVMuteRepeatDelay.ForeColor = System.Drawing.Color.Black;
            this.comboBoxExtControlAVMuteRepeatDelay.FormattingEnabled = true;
            this.comboBoxExtControlAVMuteRepeatDelay.Location = new System.Drawing.Point(183, 67);
            this.comboBoxExtControlAVMuteRepeatDelay.Name = "comboBoxExtControlAVMuteRepeatDelay";
            this.comboBoxExtControlAVMuteRepeatDelay.Size = new System.Drawing.Size(111, 20);
            this.comboBoxExtControlAVMuteRepeatDelay.TabIndex = 112;
            // 
            // labelExtControlAVMuteRepeatDelay
            // 
            this.labelExtControlAVMuteRepeatDelay.AutoSize = true;
            this.labelExtControlAVMuteRepeatDelay.ForeColor = System.Drawing.Color.Black;
            this.labelExtControlAVMuteRepeatDelay.Location = new System.Drawing.Point(6, 70);
            this.labelExtControlAVMuteRepeatDelay.Name = "labelExtControlAVMuteRepeatDelay";
            this.labelExtControlAVMuteRepeatDelay.Size = new System.Drawing.Size(94, 12);
            this.labelExtControlAVMuteRepeatDelay.TabIndex = 111;
            this.labelExtControlAVMuteRepeatDelay.Text = "繰り返し遅延時間";
            // 
            // labelExtControlAVMuteRepeat
            // 
            this.labelExtControlAVMuteRepeat.AutoSize = true;
            this.labelExtControlAVMuteRepeat.ForeColor = System.Drawing.Color.Black;
            this.labelExtControlAVMuteRepeat.Location = new System.Drawing.Point(6, 45);
            this.labelExtControlAVMuteRepeat.Name = "labelExtControlAVMuteRepeat";
            this.labelExtControlAVMuteRepeat.Size = new System.Drawing.Size(70, 12);
            this.labelExtControlAVMuteRepeat.TabIndex = 109;
            this.labelExtControlAVMuteRepeat.Text = "繰り返し回数";
            // 
            // comboBoxExtControlAVMuteRepeat
            // 
            this.comboBoxExtControlAVMuteRepeat.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxExtControlAVMuteRepeat.ForeColor = System.Drawing.Color.Black;
            this.comboBoxExtControlAVMuteRepeat.FormattingEnabled = true;
            this.comboBoxExtControlAVMuteRepeat.Location = new System.Drawing.Point(183, 42);
            this.comboBoxExtControlAVMuteRepeat.Name = "comboBoxExtControlAVMuteRepeat";
            this.comboBoxExtControlAVMuteRepeat.Size = new System.Drawing.Size(111, 20);
            this.comboBoxExtControlAVMuteRepeat.TabIndex = 110;
            // 
            // comboBoxExtControlAVMuteCommand
            // 
            this.comboBoxExtControlAVMuteCommand.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxExtControlAVMuteCommand.ForeColor = System.Drawing.Color.Black;
            this.comboBoxExtControlAVMuteCommand.FormattingEnabled = true;
            this.comboBoxExtControlAVMuteCommand.Location = new System.Drawing.Point(183, 18);
            this.comboBoxExtControlAVMuteCommand.Name = "comboBoxExtControlAVMuteCommand";
            this.comboBoxExtControlAVMuteCommand.Size = new System.Drawing.Size(111, 20);
            this.comboBoxExtControlAVMuteCommand.TabIndex = 108;
            // 
            // labelExtControlAVMuteCommand
            // 
            this.labelExtControlAVMuteCommand.AutoSize = true;
            this.labelExtControlAVMuteCommand.ForeColor = System.Drawing.Color.Black;
            this.labelExtControlAVMuteCommand.Location = new System.Drawing.Point(6, 21);
            this.labelExtControlAVMuteCommand.Name = "labelExtControlAVMuteCommand";
            this.labelExtControlAVMuteCommand.Size = new System.Drawing.Size(87, 12);
            this.labelExtControlAVMuteCommand.TabIndex = 107;
            this.labelExtControlAVMuteCommand.Text = "AVMUTEコマンド";
            // 
            // groupBoxFunctionExtControlPower
            // 
            this.groupBoxFunctionExtControlPower.Controls.Add(this.labelExtControlPowerRepeatDelay);
            this.groupBoxFunctionExtControlPower.Controls.Add(this.comboBoxExtControlPowerRepeatDelay);
            this.groupBoxFunctionExtControlPower.Controls.Add(this.labelExtControlPowerDisableTime);
            this.groupBoxFunctionExtControlPower.Controls.Add(this.comboBoxExtControlPowerDisableTime);
            this.groupBoxFunctionExtControlPower.Controls.Add(this.labelExtControlPowerRepeat);
            this.groupBoxFunctionExtControlPower.Controls.Add(this.comboBoxExtControlPowerRepeat);
            this.groupBoxFunctionExtControlPower.Controls.Add(this.labelExtControlPowerScreenLink);
            this.groupBoxFunctionExtControlPower.Controls.Add(this.comboBoxExtControlPowerScreenLink);
            this.groupBoxFunctionExtControlPower.Controls.Add(this.labelExtControlPowerCommand);
            this.groupBoxFunctionExtControlPower.Controls.Add(this.comboBoxExtControlPowerCommand);
            this.groupBoxFunctionExtControlPower.Location = new System.Drawing.Point(253, 6);
            this.groupBoxFunctionExtControlPower.Name = "groupBoxFunctionExtControlPower";
            this.groupBoxFunctionExtControlPower.Size = new System.Drawing.Size(300, 140);
            this.groupBoxFunctionExtControlPower.TabIndex = 97;
            this.groupBoxFunctionExtControlPower.TabStop = false;
            this.groupBoxFunctionExtControlPower.Text = "シリアル外部制御 電源制御";
            // 
            // labelExtControlPowerRepeatDelay
            // 
            this.labelExtControlPowerRepeatDelay.AutoSize = true;
            this.labelExtControlPowerRepeatDelay.ForeColor = System.Drawing.Color.Black;
            this.labelExtControlPowerRepeatDelay.Location = new System.Drawing.Point(6, 93);
            this.labelExtControlPowerRepeatDelay.Name = "labelExtControlPowerRepeatDelay";
            this.labelExtControlPowerRepeatDelay.Size = new System.Drawing.Size(94, 12);
            this.labelExtControlPowerRepeatDelay.TabIndex = 107;
            this.labelExtControlPowerRepeatDelay.Text = "繰り返し遅延時間";
            // 
            // comboBoxExtControlPowerRepeatDelay
            // 
            this.comboBoxExtControlPowerRepeatDelay.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxExtControlPowerRepeatDelay.ForeColor = System.Drawing.Color.Black;
            this.comboBoxExtControlPowerRepeatDelay.FormattingEnabled = true;
            this.comboBoxExtControlPowerRepeatDelay.Location = new System.Drawing.Point(183, 90);
            this.comboBoxExtControlPowerRepeatDelay.Name = "comboBoxExtControlPowerRepeatDelay";
            this.comboBoxExtControlPowerRepeatDelay.Size = new System.Drawing.Size(111, 20);
            this.comboBoxExtControlPowerRepeatDelay.TabIndex = 106;
            // 
            // labelExtControlPowerDisableTime
            // 
            this.labelExtControlPowerDisableTime.AutoSize = true;
            this.labelExtControlPowerDisableTime.ForeColor = System.Drawing.Color.Black;
            this.labelExtControlPowerDisableTime.Location = new System.Drawing.Point(6, 117);
            this.labelExtControlPowerDisableTime.Name = "labelExtControlPowerDisableTime";
            this.labelExtControlPowerDisableTime.Size = new System.Drawing.Size(77, 12);
            this.labelExtControlPowerDisableTime.TabIndex = 104;
            this.labelExtControlPowerDisableTime.Text = "操作無効時間";
            // 
            // comboBoxExtControlPowerDisableTime
            // 
            this.comboBoxExtControlPowerDisableTime.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxExtControlPowerDisableTime.ForeColor = System.Drawing.Color.Black;
            this.comboBoxExtControlPowerDisableTime.FormattingEnabled = true;
            this.comboBoxExtControlPowerDisableTime.Location = new System.Drawing.Point(183, 114);
            this.comboBoxExtControlPowerDisableTime.Name = "comboBoxExtControlPowerDisableTime";
            this.comboBoxExtControlPowerDisableTime.Size = new System.Drawing.Size(111, 20);
            this.comboBoxExtControlPowerDisableTime.TabIndex = 105;
            // 
            // labelExtControlPowerRepeat
            // 
            this.labelExtControlPowerRepeat.AutoSize = true;
            this.labelExtControlPowerRepeat.ForeColor = System.Drawing.Color.Black;
            this.labelExtControlPowerRepeat.Location = new System.Drawing.Point(6, 69);
            this.labelExtControlPowerRepeat.Name = "labelExtControlPowerRepeat";
            this.labelExtControlPowerRepeat.Size = new System.Drawing.Size(70, 12);
            this.labelExtControlPowerRepeat.TabIndex = 102;
            this.labelExtControlPowerRepeat.Text = "繰り返し回数";
            // 
            // comboBoxExtControlPowerRepeat
            // 
            this.comboBoxExtControlPowerRepeat.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxExtControlPowerRepeat.ForeColor = System.Drawing.Color.Black;
            this.comboBoxExtControlPowerRepeat.FormattingEnabled = true;
            this.comboBoxExtControlPowerRepeat.Location = new System.Drawing.Point(183, 66);
            this.comboBoxExtControlPowerRepeat.Name = "comboBoxExtControlPowerRepeat";
            this.comboBoxExtControlPowerRepeat.Size = new System.Drawing.Size(111, 20);
            this.comboBoxExtControlPowerRepeat.TabIndex = 103;
            // 
            // labelExtControlPowerScreenLink
            // 
            this.labelExtControlPowerScreenLink.AutoSize = true;
            this.labelExtControlPowerScreenLink.ForeColor = System.Drawing.Color.Black;
            this.labelExtControlPowerScreenLink.Location = new System.Drawing.Point(4, 45);
            this.labelExtControlPowerScreenLink.Name = "labelExtControlPowerScreenLink";
            this.labelExtControlPowerScreenLink.Size = new System.Drawing.Size(72, 12);
            this.labelExtControlPowerScreenLink.TabIndex = 100;
            this.labelExtControlPowerScreenLink.Text = "スクリーン連動";
            // 
            // comboBoxExtControlPowerScreenLink
            // 
            this.comboBoxExtControlPowerScreenLink.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxExtControlPowerScreenLink.ForeColor = System.Drawing.Color.Black;
            this.comboBoxExtControlPowerScreenLink.FormattingEnabled = true;
            this.comboBoxExtControlPowerScreenLink.Location = new System.Drawing.Point(183, 42);
            this.comboBoxExtControlPowerScreenLink.Name = "comboBoxExtControlPowerScreenLink";
            this.comboBoxExtControlPowerScreenLink.Size = new System.Drawing.Size(111, 20);
            this.comboBoxExtControlPowerScreenLink.TabIndex = 101;
            // 
            // labelExtControlPowerCommand
            // 
            this.labelExtControlPowerCommand.AutoSize = true;
            this.labelExtControlPowerCommand.ForeColor = System.Drawing.Color.Black;
            this.labelExtControlPowerCommand.Location = new System.Drawing.Point(6, 21);
            this.labelExtControlPowerCommand.Name = "labelExtControlPowerCommand";
            this.labelExtControlPowerCommand.Size = new System.Drawing.Size(64, 12);
            this.labelExtControlPowerCommand.TabIndex = 98;
            this.labelExtControlPowerCommand.Text = "電源コマンド";
            // 
            // comboBoxExtControlPowerCommand
            // 
            this.comboBoxExtControlPowerCommand.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxExtControlPowerCommand.ForeColor = System.Drawing.Color.Black;
            this.comboBoxExtControlPowerCommand.FormattingEnabled = true;
            this.comboBoxExtControlPowerCommand.Location = new System.Drawing.Point(183, 18);
            this.comboBoxExtControlPowerCommand.Name = "comboBoxExtControlPowerCommand";
            this.comboBoxExtControlPowerCommand.Size = new System.Drawing.Size(111, 20);
            this.comboBoxExtControlPowerCommand.TabIndex = 99;
            // 
            // groupBoxFunctionExtRs232c
            // 
            this.groupBoxFunctionExtRs232c.Controls.Add(this.label1);
            this.groupBoxFunctionExtRs232c.Controls.Add(this.labelExtRs232cStopBit);
            this.groupBoxFunctionExtRs232c.Controls.Add(this.comboBoxExtRs232cStopBit);
            this.groupBoxFunctionExtRs232c.Controls.Add(this.labelExtRs232cParity);
            this.groupBoxFunctionExtRs232c.Controls.Add(this.labelExtRs232cBaudrate);
            this.groupBoxFunctionExtRs232c.Controls.Add(this.comboBoxExtRs232cParity);
            this.groupBoxFunctionExtRs232c.Controls.Add(this.comboBoxExtRs232cBaudrate);
            this.groupBoxFunctionExtRs232c.Location = new System.Drawing.Point(6, 6);
            this.groupBoxFunctionExtRs232c.Name = "groupBoxFunctionExtRs232c";
            this.groupBoxFunctionExtRs232c.Size = new System.Drawing.Size(241, 140);
            this.groupBoxFunctionExtRs232c.TabIndex = 90;
            this.groupBoxFunctionExtRs232c.TabStop = false;
            this.groupBoxFunctionExtRs232c.Text = "シリアル外部制御 通信設定";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(5, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(229, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "※ 設定後は本体の電源再起動をしてください。";
            // 
            // labelExtRs232cStopBit
            // 
            this.labelExtRs232cStopBit.AutoSize = true;
            this.labelExtRs232cStopBit.ForeColor = System.Drawing.Color.Black;
            this.labelExtRs232cStopBit.Location = new System.Drawing.Point(6, 73);
            this.labelExtRs232cStopBit.Name = "labelExtRs232cStopBit";
            this.labelExtRs232cStopBit.Size = new System.Drawing.Size(61, 12);
            this.labelExtRs232cStopBit.TabIndex = 95;
            this.labelExtRs232cStopBit.Text = "ストップビット";
            // 
            // comboBoxExtRs232cStopBit
            // 
            this.comboBoxExtRs232cStopBit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxExtRs232cStopBit.ForeColor = System.Drawing.Color.Black;
            this.comboBoxExtRs232cStopBit.FormattingEnabled = true;
            this.comboBoxExtRs232cStopBit.Location = new System.Drawing.Point(124, 70);
            this.comboBoxExtRs232cStopBit.Name = "comboBoxExtRs232cStopBit";
            this.comboBoxExtRs232cStopBit.Size = new System.Drawing.Size(110, 20);
            this.comboBoxExtRs232cStopBit.TabIndex = 96;
            // 
            // labelExtRs232cParity
            // 
            this.labelExtRs232cParity.AutoSize = true;
            this.labelExtRs232cParity.ForeColor = System.Drawing.Color.Black;
            this.labelExtRs232cParity.Location = new System.Drawing.Point(6, 47);
            this.labelExtRs232cParity.Name = "labelExtRs232cParity";
            this.labelExtRs232cParity.Size = new System.Drawing.Size(38, 12);
            this.labelExtRs232cParity.TabIndex = 93;
            this.labelExtRs232cParity.Text = "パリティ";
            // 
            // labelExtRs232cBaudrate
            // 
            this.labelExtRs232cBaudrate.AutoSize = true;
            this.labelExtRs232cBaudrate.ForeColor = System.Drawing.Color.Black;
            this.labelExtRs232cBaudrate.Location = new System.Drawing.Point(6, 21);
            this.labelExtRs232cBaudrate.Name = "labelExtRs232cBaudrate";
            this.labelExtRs232cBaudrate.Size = new System.Drawing.Size(52, 12);
            this.labelExtRs232cBaudrate.TabIndex = 91;
            this.labelExtRs232cBaudrate.Text = "ボーレート";
            // 
            // comboBoxExtRs232cParity
            // 
            this.comboBoxExtRs232cParity.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxExtRs232cParity.ForeColor = System.Drawing.Color.Black;
            this.comboBoxExtRs232cParity.FormattingEnabled = true;
            this.comboBoxExtRs232cParity.Location = new System.Drawing.Point(124, 44);
            this.comboBoxExtRs232cParity.Name = "comboBoxExtRs232cParity";
            this.comboBoxExtRs232cParity.Size = new System.Drawing.Size(111, 20);
            this.comboBoxExtRs232cParity.TabIndex = 94;
            // 
            // comboBoxExtRs232cBaudrate
            // 
            this.comboBoxExtRs232cBaudrate.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxExtRs232cBaudrate.ForeColor = System.Drawing.Color.Black;
            this.comboBoxExtRs232cBaudrate.FormattingEnabled = true;
            this.comboBoxExtRs232cBaudrate.Location = new System.Drawing.Point(124, 18);
            this.comboBoxExtRs232cBaudrate.Name = "comboBoxExtRs232cBaudrate";
            this.comboBoxExtRs232cBaudrate.Size = new System.Drawing.Size(111, 20);
            this.comboBoxExtRs232cBaudrate.TabIndex = 92;
            // 
            // groupBoxFunctionFreeCommand
            // 
            this.groupBoxFunctionFreeCommand.Controls.Add(this.tabControl2);
            this.groupBoxFunctionFreeCommand.Controls.Add(this.buttonFreeCommandPanel);
            this.groupBoxFunctionFreeCommand.Location = new System.Drawing.Point(6, 254);
            this.groupBoxFunctionFreeCommand.Name = "groupBoxFunctionFreeCommand";
            this.groupBoxFunctionFreeCommand.Size = new System.Drawing.Size(547, 90);
            this.groupBoxFunctionFreeCommand.TabIndex = 111;
            this.groupBoxFunctionFreeCommand.TabStop = false;
            this.groupBoxFunctionFreeCommand.Text = "シリアル外部制御 FREEコマンド[\\HEX文字(\\00～\\FF)]";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Controls.Add(this.tabPage10);
            this.tabControl2.Controls.Add(this.tabPage11);
            this.tabControl2.Location = new System.Drawing.Point(8, 20);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(432, 59);
            this.tabControl2.TabIndex = 112;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tabPage5.Controls.Add(this.textBoxFreeCommand1);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(424, 33);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "#1";
            // 
            // textBoxFreeCommand1
            // 
            this.textBoxFreeCommand1.ForeColor = System.Drawing.Color.Black;
            this.textBoxFreeCommand1.Location = new System.Drawing.Point(6, 8);
            this.textBoxFreeCommand1.MaxLength = 60;
            this.textBoxFreeCommand1.Name = "textBoxFreeCommand1";
            this.textBoxFreeCommand1.Size = new System.Drawing.Size(412, 19);
            this.textBoxFreeCommand1.TabIndex = 113;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tabPage6.Controls.Add(this.textBoxFreeCommand2);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(424, 33);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "#2";
            // 
            // textBoxFreeCommand2
            // 
            this.textBoxFreeCommand2.ForeColor = System.Drawing.Color.Black;
            this.textBoxFreeCommand2.Location = new System.Drawing.Point(6, 8);
            this.textBoxFreeCommand2.MaxLength = 60;
            this.textBoxFreeCommand2.Name = "textBoxFreeCommand2";
            this.textBoxFreeCommand2.Size = new System.Drawing.Size(415, 19);
            this.textBoxFreeCommand2.TabIndex = 114;
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tabPage7.Controls.Add(this.textBoxFreeCommand3);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(424, 33);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.Text = "#3";
            // 
            // textBoxFreeCommand3
            // 
            this.textBoxFreeCommand3.ForeColor = System.Drawing.Color.Black;
            this.textBoxFreeCommand3.Location = new System.Drawing.Point(6, 8);
            this.textBoxFreeCommand3.MaxLength = 60;
            this.textBoxFreeCommand3.Name = "textBoxFreeCommand3";
            this.textBoxFreeCommand3.Size = new System.Drawing.Size(412, 19);
            this.textBoxFreeCommand3.TabIndex = 115;
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tabPage8.Controls.Add(this.textBoxFreeCommand4);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(424, 33);
            this.tabPage8.TabIndex = 3;
            this.tabPage8.Text = "電源ON";
            // 
            // textBoxFreeCommand4
            // 
            this.textBoxFreeCommand4.ForeColor = System.Drawing.Color.Black;
            this.textBoxFreeCommand4.Location = new System.Drawing.Point(6, 7);
            this.textBoxFreeCommand4.MaxLength = 60;
            this.textBoxFreeCommand4.Name = "textBoxFreeCommand4";
            this.textBoxFreeCommand4.Size = new System.Drawing.Size(412, 19);
            this.textBoxFreeCommand4.TabIndex = 116;
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tabPage9.Controls.Add(this.textBoxFreeCommand5);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(424, 33);
            this.tabPage9.TabIndex = 4;
            this.tabPage9.Text = "電源OFF";
            // 
            // textBoxFreeCommand5
            // 
            this.textBoxFreeCommand5.ForeColor = System.Drawing.Color.Black;
            this.textBoxFreeCommand5.Location = new System.Drawing.Point(6, 7);
            this.textBoxFreeCommand5.MaxLength = 60;
            this.textBoxFreeCommand5.Name = "textBoxFreeCommand5";
            this.textBoxFreeCommand5.Size = new System.Drawing.Size(412, 19);
            this.textBoxFreeCommand5.TabIndex = 117;
            // 
            // tabPage10
            // 
            this.tabPage10.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tabPage10.Controls.Add(this.textBoxFreeCommand6);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(424, 33);
            this.tabPage10.TabIndex = 5;
            this.tabPage10.Text = "AVMUTE ON";
            // 
            // textBoxFreeCommand6
            // 
            this.textBoxFreeCommand6.ForeColor = System.Drawing.Color.Black;
            this.textBoxFreeCommand6.Location = new System.Drawing.Point(6, 7);
            this.textBoxFreeCommand6.MaxLength = 60;
            this.textBoxFreeCommand6.Name = "textBoxFreeCommand6";
            this.textBoxFreeCommand6.Size = new System.Drawing.Size(412, 19);
            this.textBoxFreeCommand6.TabIndex = 118;
            // 
            // tabPage11
            // 
            this.tabPage11.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tabPage11.Controls.Add(this.textBoxFreeCommand7);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(424, 33);
            this.tabPage11.TabIndex = 6;
            this.tabPage11.Text = "AVMUTE OFF";
            // 
            // textBoxFreeCommand7
            // 
            this.textBoxFreeCommand7.ForeColor = System.Drawing.Color.Black;
            this.textBoxFreeCommand7.Location = new System.Drawing.Point(6, 7);
            this.textBoxFreeCommand7.MaxLength = 60;
            this.textBoxFreeCommand7.Name = "textBoxFreeCommand7";
            this.textBoxFreeCommand7.Size = new System.Drawing.Size(412, 19);
            this.textBoxFreeCommand7.TabIndex = 119;
            // 
            // buttonFreeCommandPanel
            // 
            this.buttonFreeCommandPanel.ForeColor = System.Drawing.Color.Black;
            this.buttonFreeCommandPanel.Location = new System.Drawing.Point(460, 15);
            this.buttonFreeCommandPanel.Name = "buttonFreeCommandPanel";
            this.buttonFreeCommandPanel.Size = new System.Drawing.Size(81, 64);
            this.buttonFreeCommandPanel.TabIndex = 120;
            this.buttonFreeCommandPanel.Text = "FREEコマンド\r\nASCIIコード\r\n対比表";
            this.buttonFreeCommandPanel.UseVisualStyleBackColor = true;
            this.buttonFreeCommandPanel.Click += new System.EventHandler(this.buttonFreeCommandPanel_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.LightBlue;
            this.tabPage4.Controls.Add(this.groupBoxGainOffset);
            this.tabPage4.Controls.Add(this.groupBoxTemperature);
            this.tabPage4.Controls.Add(this.groupBoxHdbasetInfo);
            this.tabPage4.Controls.Add(this.groupBoxVersion);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(559, 350);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "情報";
            // 
            // groupBoxGainOffset
            // 
            this.groupBoxGainOffset.Controls.Add(this.groupBoxInputSelect);
            this.groupBoxGainOffset.Controls.Add(this.buttonDefaultSetting);
            this.groupBoxGainOffset.Controls.Add(this.buttonHDBaseTSciCheck);
            this.groupBoxGainOffset.Controls.Add(this.buttonSetGainOffset);
            this.groupBoxGainOffset.Controls.Add(this.label20);
            this.groupBoxGainOffset.Controls.Add(this.label19);
            this.groupBoxGainOffset.Controls.Add(this.label18);
            this.groupBoxGainOffset.Controls.Add(this.label17);
            this.groupBoxGainOffset.Controls.Add(this.label16);
            this.groupBoxGainOffset.Controls.Add(this.label15);
            this.groupBoxGainOffset.Controls.Add(this.label14);
            this.groupBoxGainOffset.Controls.Add(this.label13);
            this.groupBoxGainOffset.Controls.Add(this.label11);
            this.groupBoxGainOffset.Controls.Add(this.label10);
            this.groupBoxGainOffset.Controls.Add(this.buttonGetGainOffset);
            this.groupBoxGainOffset.Controls.Add(this.textBoxYuvOffsetV);
            this.groupBoxGainOffset.Controls.Add(this.textBoxYuvOffsetU);
            this.groupBoxGainOffset.Controls.Add(this.textBoxYuvOffsetY);
            this.groupBoxGainOffset.Controls.Add(this.textBoxYuvGainV);
            this.groupBoxGainOffset.Controls.Add(this.textBoxYuvGainU);
            this.groupBoxGainOffset.Controls.Add(this.textBoxYuvGainY);
            this.groupBoxGainOffset.Controls.Add(this.textBoxRgbOffsetR);
            this.groupBoxGainOffset.Controls.Add(this.textBoxRgbOffsetG);
            this.groupBoxGainOffset.Controls.Add(this.textBoxRgbOffsetB);
            this.groupBoxGainOffset.Controls.Add(this.textBoxRgbGainB);
            this.groupBoxGainOffset.Controls.Add(this.textBoxRgbGainG);
            this.groupBoxGainOffset.Controls.Add(this.textBoxRgbGainR);
            this.groupBoxGainOffset.Controls.Add(this.buttonRgbGainOffsetStart);
            this.groupBoxGainOffset.Controls.Add(this.buttonYuvGainOffsetStart);
            this.groupBoxGainOffset.Location = new System.Drawing.Point(6, 192);
            this.groupBoxGainOffset.Name = "groupBoxGainOffset";
            this.groupBoxGainOffset.Size = new System.Drawing.Size(547, 144);
            this.groupBoxGainOffset.TabIndex = 156;
            this.groupBoxGainOffset.TabStop = false;
            this.groupBoxGainOffset.Text = "製造 調整用";
            // 
            // groupBoxInputSelect
            // 
            this.groupBoxInputSelect.Controls.Add(this.buttonAnalogSelect);
            this.groupBoxInputSelect.Controls.Add(this.buttonHdmiSelect);
            this.groupBoxInputSelect.Location = new System.Drawing.Point(223, 84);
            this.groupBoxInputSelect.Name = "groupBoxInputSelect";
            this.groupBoxInputSelect.Size = new System.Drawing.Size(226, 54);
            this.groupBoxInputSelect.TabIndex = 175;
            this.groupBoxInputSelect.TabStop = false;
            this.groupBoxInputSelect.Text = "入力選択";
            // 
            // buttonAnalogSelect
            // 
            this.buttonAnalogSelect.ForeColor = System.Drawing.Color.Black;
            this.buttonAnalogSelect.Location = new System.Drawing.Point(128, 17);
            this.buttonAnalogSelect.Name = "buttonAnalogSelect";
            this.buttonAnalogSelect.Size = new System.Drawing.Size(81, 31);
            this.buttonAnalogSelect.TabIndex = 177;
            this.buttonAnalogSelect.Text = "アナログ選択";
            this.buttonAnalogSelect.UseVisualStyleBackColor = true;
            this.buttonAnalogSelect.Click += new System.EventHandler(this.buttonAnalogSelect_Click);
            // 
            // buttonHdmiSelect
            // 
            this.buttonHdmiSelect.ForeColor = System.Drawing.Color.Black;
            this.buttonHdmiSelect.Location = new System.Drawing.Point(17, 17);
            this.buttonHdmiSelect.Name = "buttonHdmiSelect";
            this.buttonHdmiSelect.Size = new System.Drawing.Size(81, 31);
            this.buttonHdmiSelect.TabIndex = 176;
            this.buttonHdmiSelect.Text = "HDMI選択";
            this.buttonHdmiSelect.UseVisualStyleBackColor = true;
            this.buttonHdmiSelect.Click += new System.EventHandler(this.buttonHdmiSelect_Click);
            // 
            // buttonDefaultSetting
            // 
            this.buttonDefaultSetting.ForeColor = System.Drawing.Color.Black;
            this.buttonDefaultSetting.Location = new System.Drawing.Point(6, 89);
            this.buttonDefaultSetting.Name = "buttonDefaultSetting";
            this.buttonDefaultSetting.Size = new System.Drawing.Size(81, 49);
            this.buttonDefaultSetting.TabIndex = 159;
            this.buttonDefaultSetting.Text = "本体\r\n出荷時設定";
            this.buttonDefaultSetting.UseVisualStyleBackColor = true;
            this.buttonDefaultSetting.Click += new System.EventHandler(this.buttonDefaultSetting_Click);
            // 
            // buttonHDBaseTSciCheck
            // 
            this.buttonHDBaseTSciCheck.ForeColor = System.Drawing.Color.Black;
            this.buttonHDBaseTSciCheck.Location = new System.Drawing.Point(95, 89);
            this.buttonHDBaseTSciCheck.Name = "buttonHDBaseTSciCheck";
            this.buttonHDBaseTSciCheck.Size = new System.Drawing.Size(81, 49);
            this.buttonHDBaseTSciCheck.TabIndex = 160;
            this.buttonHDBaseTSciCheck.Text = "HDBaseT\r\n通信確認";
            this.buttonHDBaseTSciCheck.UseVisualStyleBackColor = true;
            this.buttonHDBaseTSciCheck.Click += new System.EventHandler(this.buttonHDBaseTSciCheck_Click);
            // 
            // buttonSetGainOffset
            // 
            this.buttonSetGainOffset.ForeColor = System.Drawing.Color.Black;
            this.buttonSetGainOffset.Location = new System.Drawing.Point(466, 51);
            this.buttonSetGainOffset.Name = "buttonSetGainOffset";
            this.buttonSetGainOffset.Size = new System.Drawing.Size(71, 28);
            this.buttonSetGainOffset.TabIndex = 174;
            this.buttonSetGainOffset.Text = "書き込み";
            this.buttonSetGainOffset.UseVisualStyleBackColor = true;
            this.buttonSetGainOffset.Click += new System.EventHandler(this.buttonSetGainOffset_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(332, 66);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(13, 12);
            this.label20.TabIndex = 50;
            this.label20.Text = "V";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(332, 46);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(13, 12);
            this.label19.TabIndex = 49;
            this.label19.Text = "U";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(332, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(12, 12);
            this.label18.TabIndex = 48;
            this.label18.Text = "Y";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(406, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(37, 12);
            this.label17.TabIndex = 47;
            this.label17.Text = "Offset";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(360, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 12);
            this.label16.TabIndex = 46;
            this.label16.Text = "Gain";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(204, 65);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(13, 12);
            this.label15.TabIndex = 45;
            this.label15.Text = "B";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(204, 45);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(13, 12);
            this.label14.TabIndex = 44;
            this.label14.Text = "G";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(204, 25);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(13, 12);
            this.label13.TabIndex = 43;
            this.label13.Text = "R";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(281, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 12);
            this.label11.TabIndex = 41;
            this.label11.Text = "Offset";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(231, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 12);
            this.label10.TabIndex = 40;
            this.label10.Text = "Gain";
            // 
            // buttonGetGainOffset
            // 
            this.buttonGetGainOffset.ForeColor = System.Drawing.Color.Black;
            this.buttonGetGainOffset.Location = new System.Drawing.Point(466, 17);
            this.buttonGetGainOffset.Name = "buttonGetGainOffset";
            this.buttonGetGainOffset.Size = new System.Drawing.Size(71, 28);
            this.buttonGetGainOffset.TabIndex = 173;
            this.buttonGetGainOffset.Text = "読み取り";
            this.buttonGetGainOffset.UseVisualStyleBackColor = true;
            this.buttonGetGainOffset.Click += new System.EventHandler(this.buttonGetGainOffset_Click);
            // 
            // textBoxYuvOffsetV
            // 
            this.textBoxYuvOffsetV.ForeColor = System.Drawing.Color.Black;
            this.textBoxYuvOffsetV.Location = new System.Drawing.Point(403, 60);
            this.textBoxYuvOffsetV.Name = "textBoxYuvOffsetV";
            this.textBoxYuvOffsetV.Size = new System.Drawing.Size(46, 19);
            this.textBoxYuvOffsetV.TabIndex = 172;
            // 
            // textBoxYuvOffsetU
            // 
            this.textBoxYuvOffsetU.ForeColor = System.Drawing.Color.Black;
            this.textBoxYuvOffsetU.Location = new System.Drawing.Point(403, 41);
            this.textBoxYuvOffsetU.Name = "textBoxYuvOffsetU";
            this.textBoxYuvOffsetU.Size = new System.Drawing.Size(46, 19);
            this.textBoxYuvOffsetU.TabIndex = 168;
            // 
            // textBoxYuvOffsetY
            // 
            this.textBoxYuvOffsetY.ForeColor = System.Drawing.Color.Black;
            this.textBoxYuvOffsetY.Location = new System.Drawing.Point(403, 22);
            this.textBoxYuvOffsetY.Name = "textBoxYuvOffsetY";
            this.textBoxYuvOffsetY.Size = new System.Drawing.Size(46, 19);
            this.textBoxYuvOffsetY.TabIndex = 164;
            // 
            // textBoxYuvGainV
            // 
            this.textBoxYuvGainV.ForeColor = System.Drawing.Color.Black;
            this.textBoxYuvGainV.Location = new System.Drawing.Point(351, 60);
            this.textBoxYuvGainV.Name = "textBoxYuvGainV";
            this.textBoxYuvGainV.Size = new System.Drawing.Size(46, 19);
            this.textBoxYuvGainV.TabIndex = 171;
            // 
            // textBoxYuvGainU
            // 
            this.textBoxYuvGainU.ForeColor = System.Drawing.Color.Black;
            this.textBoxYuvGainU.Location = new System.Drawing.Point(351, 41);
            this.textBoxYuvGainU.Name = "textBoxYuvGainU";
            this.textBoxYuvGainU.Size = new System.Drawing.Size(46, 19);
            this.textBoxYuvGainU.TabIndex = 167;
            // 
            // textBoxYuvGainY
            // 
            this.textBoxYuvGainY.ForeColor = System.Drawing.Color.Black;
            this.textBoxYuvGainY.Location = new System.Drawing.Point(351, 22);
            this.textBoxYuvGainY.Name = "textBoxYuvGainY";
            this.textBoxYuvGainY.Size = new System.Drawing.Size(46, 19);
            this.textBoxYuvGainY.TabIndex = 163;
            // 
            // textBoxRgbOffsetR
            // 
            this.textBoxRgbOffsetR.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxRgbOffsetR.ForeColor = System.Drawing.Color.Black;
            this.textBoxRgbOffsetR.Location = new System.Drawing.Point(275, 22);
            this.textBoxRgbOffsetR.Name = "textBoxRgbOffsetR";
            this.textBoxRgbOffsetR.Size = new System.Drawing.Size(46, 19);
            this.textBoxRgbOffsetR.TabIndex = 162;
            // 
            // textBoxRgbOffsetG
            // 
            this.textBoxRgbOffsetG.ForeColor = System.Drawing.Color.Black;
            this.textBoxRgbOffsetG.Location = new System.Drawing.Point(275, 41);
            this.textBoxRgbOffsetG.Name = "textBoxRgbOffsetG";
            this.textBoxRgbOffsetG.Size = new System.Drawing.Size(46, 19);
            this.textBoxRgbOffsetG.TabIndex = 166;
            // 
            // textBoxRgbOffsetB
            // 
            this.textBoxRgbOffsetB.ForeColor = System.Drawing.Color.Black;
            this.textBoxRgbOffsetB.Location = new System.Drawing.Point(275, 60);
            this.textBoxRgbOffsetB.Name = "textBoxRgbOffsetB";
            this.textBoxRgbOffsetB.Size = new System.Drawing.Size(46, 19);
            this.textBoxRgbOffsetB.TabIndex = 170;
            // 
            // textBoxRgbGainB
            // 
            this.textBoxRgbGainB.ForeColor = System.Drawing.Color.Black;
            this.textBoxRgbGainB.Location = new System.Drawing.Point(223, 60);
            this.textBoxRgbGainB.Name = "textBoxRgbGainB";
            this.textBoxRgbGainB.Size = new System.Drawing.Size(46, 19);
            this.textBoxRgbGainB.TabIndex = 169;
            // 
            // textBoxRgbGainG
            // 
            this.textBoxRgbGainG.ForeColor = System.Drawing.Color.Black;
            this.textBoxRgbGainG.Location = new System.Drawing.Point(223, 41);
            this.textBoxRgbGainG.Name = "textBoxRgbGainG";
            this.textBoxRgbGainG.Size = new System.Drawing.Size(46, 19);
            this.textBoxRgbGainG.TabIndex = 165;
            // 
            // textBoxRgbGainR
            // 
            this.textBoxRgbGainR.ForeColor = System.Drawing.Color.Black;
            this.textBoxRgbGainR.Location = new System.Drawing.Point(223, 22);
            this.textBoxRgbGainR.Name = "textBoxRgbGainR";
            this.textBoxRgbGainR.Size = new System.Drawing.Size(46, 19);
            this.textBoxRgbGainR.TabIndex = 161;
            // 
            // buttonRgbGainOffsetStart
            // 
            this.buttonRgbGainOffsetStart.ForeColor = System.Drawing.Color.Black;
            this.buttonRgbGainOffsetStart.Location = new System.Drawing.Point(6, 27);
            this.buttonRgbGainOffsetStart.Name = "buttonRgbGainOffsetStart";
            this.buttonRgbGainOffsetStart.Size = new System.Drawing.Size(81, 48);
            this.buttonRgbGainOffsetStart.TabIndex = 157;
            this.buttonRgbGainOffsetStart.Text = "RGB\r\nGain Offset\r\n自動調整";
            this.buttonRgbGainOffsetStart.UseVisualStyleBackColor = true;
            this.buttonRgbGainOffsetStart.Click += new System.EventHandler(this.buttonRgbGainOffsetStart_Click);
            // 
            // buttonYuvGainOffsetStart
            // 
            this.buttonYuvGainOffsetStart.ForeColor = System.Drawing.Color.Black;
            this.buttonYuvGainOffsetStart.Location = new System.Drawing.Point(93, 27);
            this.buttonYuvGainOffsetStart.Name = "buttonYuvGainOffsetStart";
            this.buttonYuvGainOffsetStart.Size = new System.Drawing.Size(83, 47);
            this.buttonYuvGainOffsetStart.TabIndex = 158;
            this.buttonYuvGainOffsetStart.Text = "YUV\r\n Gain Offset\r\n自動調整";
            this.buttonYuvGainOffsetStart.UseVisualStyleBackColor = true;
            this.buttonYuvGainOffsetStart.Click += new System.EventHandler(this.buttonYuvGainOffsetStart_Click);
            // 
            // groupBoxTemperature
            // 
            this.groupBoxTemperature.Controls.Add(this.label5);
            this.groupBoxTemperature.Controls.Add(this.textBoxTemperatureInfo);
            this.groupBoxTemperature.Controls.Add(this.buttonTemperatureInfo);
            this.groupBoxTemperature.Location = new System.Drawing.Point(6, 138);
            this.groupBoxTemperature.Name = "groupBoxTemperature";
            this.groupBoxTemperature.Size = new System.Drawing.Size(248, 48);
            this.groupBoxTemperature.TabIndex = 140;
            this.groupBoxTemperature.TabStop = false;
            this.groupBoxTemperature.Text = "温度情報";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(8, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 141;
            this.label5.Text = "温度";
            // 
            // textBoxTemperatureInfo
            // 
            this.textBoxTemperatureInfo.ForeColor = System.Drawing.Color.Black;
            this.textBoxTemperatureInfo.Location = new System.Drawing.Point(71, 18);
            this.textBoxTemperatureInfo.Name = "textBoxTemperatureInfo";
            this.textBoxTemperatureInfo.Size = new System.Drawing.Size(83, 19);
            this.textBoxTemperatureInfo.TabIndex = 142;
            // 
            // buttonTemperatureInfo
            // 
            this.buttonTemperatureInfo.ForeColor = System.Drawing.Color.Black;
            this.buttonTemperatureInfo.Location = new System.Drawing.Point(167, 13);
            this.buttonTemperatureInfo.Name = "buttonTemperatureInfo";
            this.buttonTemperatureInfo.Size = new System.Drawing.Size(71, 27);
            this.buttonTemperatureInfo.TabIndex = 143;
            this.buttonTemperatureInfo.Text = "読み取り";
            this.buttonTemperatureInfo.UseVisualStyleBackColor = true;
            this.buttonTemperatureInfo.Click += new System.EventHandler(this.buttonTemperatureInfo_Click);
            // 
            // groupBoxHdbasetInfo
            // 
            this.groupBoxHdbasetInfo.Controls.Add(this.label7);
            this.groupBoxHdbasetInfo.Controls.Add(this.label6);
            this.groupBoxHdbasetInfo.Controls.Add(this.textBoxHdbasetSignalInfo);
            this.groupBoxHdbasetInfo.Controls.Add(this.buttonHdbasetInfo);
            this.groupBoxHdbasetInfo.Controls.Add(this.textBoxHdbasetCableInfo);
            this.groupBoxHdbasetInfo.Controls.Add(this.textBoxHdbasetModeInfo);
            this.groupBoxHdbasetInfo.Controls.Add(this.label4);
            this.groupBoxHdbasetInfo.Controls.Add(this.label2);
            this.groupBoxHdbasetInfo.Controls.Add(this.label3);
            this.groupBoxHdbasetInfo.Controls.Add(this.textBoxHdbasetHdmiInfo);
            this.groupBoxHdbasetInfo.Controls.Add(this.textBoxHdbasetLinkInfo);
            this.groupBoxHdbasetInfo.Location = new System.Drawing.Point(262, 6);
            this.groupBoxHdbasetInfo.Name = "groupBoxHdbasetInfo";
            this.groupBoxHdbasetInfo.Size = new System.Drawing.Size(291, 180);
            this.groupBoxHdbasetInfo.TabIndex = 144;
            this.groupBoxHdbasetInfo.TabStop = false;
            this.groupBoxHdbasetInfo.Text = "伝送情報";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(10, 121);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 153;
            this.label7.Text = "信号品質";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(8, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 12);
            this.label6.TabIndex = 151;
            this.label6.Text = "ケーブル長";
            // 
            // textBoxHdbasetSignalInfo
            // 
            this.textBoxHdbasetSignalInfo.ForeColor = System.Drawing.Color.Black;
            this.textBoxHdbasetSignalInfo.Location = new System.Drawing.Point(88, 118);
            this.textBoxHdbasetSignalInfo.Name = "textBoxHdbasetSignalInfo";
            this.textBoxHdbasetSignalInfo.Size = new System.Drawing.Size(105, 19);
            this.textBoxHdbasetSignalInfo.TabIndex = 154;
            // 
            // buttonHdbasetInfo
            // 
            this.buttonHdbasetInfo.ForeColor = System.Drawing.Color.Black;
            this.buttonHdbasetInfo.Location = new System.Drawing.Point(210, 18);
            this.buttonHdbasetInfo.Name = "buttonHdbasetInfo";
            this.buttonHdbasetInfo.Size = new System.Drawing.Size(71, 28);
            this.buttonHdbasetInfo.TabIndex = 155;
            this.buttonHdbasetInfo.Text = "読み取り";
            this.buttonHdbasetInfo.UseVisualStyleBackColor = true;
            this.buttonHdbasetInfo.Click += new System.EventHandler(this.buttonHdbasetInfo_Click);
            // 
            // textBoxHdbasetCableInfo
            // 
            this.textBoxHdbasetCableInfo.ForeColor = System.Drawing.Color.Black;
            this.textBoxHdbasetCableInfo.Location = new System.Drawing.Point(88, 93);
            this.textBoxHdbasetCableInfo.Name = "textBoxHdbasetCableInfo";
            this.textBoxHdbasetCableInfo.Size = new System.Drawing.Size(105, 19);
            this.textBoxHdbasetCableInfo.TabIndex = 152;
            // 
            // textBoxHdbasetModeInfo
            // 
            this.textBoxHdbasetModeInfo.ForeColor = System.Drawing.Color.Black;
            this.textBoxHdbasetModeInfo.Location = new System.Drawing.Point(88, 68);
            this.textBoxHdbasetModeInfo.Name = "textBoxHdbasetModeInfo";
            this.textBoxHdbasetModeInfo.Size = new System.Drawing.Size(105, 19);
            this.textBoxHdbasetModeInfo.TabIndex = 150;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(8, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 12);
            this.label4.TabIndex = 149;
            this.label4.Text = "動作モード";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(7, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 12);
            this.label2.TabIndex = 147;
            this.label2.Text = "HDMIステータス";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(8, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 12);
            this.label3.TabIndex = 145;
            this.label3.Text = "リンクステータス";
            // 
            // textBoxHdbasetHdmiInfo
            // 
            this.textBoxHdbasetHdmiInfo.ForeColor = System.Drawing.Color.Black;
            this.textBoxHdbasetHdmiInfo.Location = new System.Drawing.Point(88, 43);
            this.textBoxHdbasetHdmiInfo.Name = "textBoxHdbasetHdmiInfo";
            this.textBoxHdbasetHdmiInfo.Size = new System.Drawing.Size(105, 19);
            this.textBoxHdbasetHdmiInfo.TabIndex = 148;
            // 
            // textBoxHdbasetLinkInfo
            // 
            this.textBoxHdbasetLinkInfo.ForeColor = System.Drawing.Color.Black;
            this.textBoxHdbasetLinkInfo.Location = new System.Drawing.Point(88, 18);
            this.textBoxHdbasetLinkInfo.Name = "textBoxHdbasetLinkInfo";
            this.textBoxHdbasetLinkInfo.Size = new System.Drawing.Size(105, 19);
            this.textBoxHdbasetLinkInfo.TabIndex = 146;
            // 
            // groupBoxVersion
            // 
            this.groupBoxVersion.Controls.Add(this.labelHdmiSwVersion);
            this.groupBoxVersion.Controls.Add(this.textBoxHdmiSwVersion);
            this.groupBoxVersion.Controls.Add(this.textBoxVs100Version);
            this.groupBoxVersion.Controls.Add(this.labelVs100Version);
            this.groupBoxVersion.Controls.Add(this.labelFpgaVersion);
            this.groupBoxVersion.Controls.Add(this.labelSoftVersion);
            this.groupBoxVersion.Controls.Add(this.textBoxFpgaVersion);
            this.groupBoxVersion.Controls.Add(this.textBoxSoftVersion);
            this.groupBoxVersion.Controls.Add(this.buttonGetVer);
            this.groupBoxVersion.Location = new System.Drawing.Point(6, 6);
            this.groupBoxVersion.Name = "groupBoxVersion";
            this.groupBoxVersion.Size = new System.Drawing.Size(248, 126);
            this.groupBoxVersion.TabIndex = 130;
            this.groupBoxVersion.TabStop = false;
            this.groupBoxVersion.Text = "バージョン情報";
            // 
            // labelHdmiSwVersion
            // 
            this.labelHdmiSwVersion.AutoSize = true;
            this.labelHdmiSwVersion.ForeColor = System.Drawing.Color.Black;
            this.labelHdmiSwVersion.Location = new System.Drawing.Point(8, 96);
            this.labelHdmiSwVersion.Name = "labelHdmiSwVersion";
            this.labelHdmiSwVersion.Size = new System.Drawing.Size(49, 12);
            this.labelHdmiSwVersion.TabIndex = 137;
            this.labelHdmiSwVersion.Text = "HDMISW";
            // 
            // textBoxHdmiSwVersion
            // 
            this.textBoxHdmiSwVersion.ForeColor = System.Drawing.Color.Black;
            this.textBoxHdmiSwVersion.Location = new System.Drawing.Point(71, 93);
            this.textBoxHdmiSwVersion.Name = "textBoxHdmiSwVersion";
            this.textBoxHdmiSwVersion.Size = new System.Drawing.Size(83, 19);
            this.textBoxHdmiSwVersion.TabIndex = 138;
            // 
            // textBoxVs100Version
            // 
            this.textBoxVs100Version.ForeColor = System.Drawing.Color.Black;
            this.textBoxVs100Version.Location = new System.Drawing.Point(71, 68);
            this.textBoxVs100Version.Name = "textBoxVs100Version";
            this.textBoxVs100Version.Size = new System.Drawing.Size(83, 19);
            this.textBoxVs100Version.TabIndex = 136;
            // 
            // labelVs100Version
            // 
            this.labelVs100Version.AutoSize = true;
            this.labelVs100Version.ForeColor = System.Drawing.Color.Black;
            this.labelVs100Version.Location = new System.Drawing.Point(8, 71);
            this.labelVs100Version.Name = "labelVs100Version";
            this.labelVs100Version.Size = new System.Drawing.Size(51, 12);
            this.labelVs100Version.TabIndex = 135;
            this.labelVs100Version.Text = "VS100Tｘ";
            // 
            // labelFpgaVersion
            // 
            this.labelFpgaVersion.AutoSize = true;
            this.labelFpgaVersion.ForeColor = System.Drawing.Color.Black;
            this.labelFpgaVersion.Location = new System.Drawing.Point(7, 46);
            this.labelFpgaVersion.Name = "labelFpgaVersion";
            this.labelFpgaVersion.Size = new System.Drawing.Size(35, 12);
            this.labelFpgaVersion.TabIndex = 133;
            this.labelFpgaVersion.Text = "FPGA";
            // 
            // labelSoftVersion
            // 
            this.labelSoftVersion.AutoSize = true;
            this.labelSoftVersion.ForeColor = System.Drawing.Color.Black;
            this.labelSoftVersion.Location = new System.Drawing.Point(8, 21);
            this.labelSoftVersion.Name = "labelSoftVersion";
            this.labelSoftVersion.Size = new System.Drawing.Size(34, 12);
            this.labelSoftVersion.TabIndex = 131;
            this.labelSoftVersion.Text = "SOFT";
            // 
            // textBoxFpgaVersion
            // 
            this.textBoxFpgaVersion.ForeColor = System.Drawing.Color.Black;
            this.textBoxFpgaVersion.Location = new System.Drawing.Point(71, 43);
            this.textBoxFpgaVersion.Name = "textBoxFpgaVersion";
            this.textBoxFpgaVersion.Size = new System.Drawing.Size(83, 19);
            this.textBoxFpgaVersion.TabIndex = 134;
            // 
            // textBoxSoftVersion
            // 
            this.textBoxSoftVersion.ForeColor = System.Drawing.Color.Black;
            this.textBoxSoftVersion.Location = new System.Drawing.Point(71, 18);
            this.textBoxSoftVersion.Name = "textBoxSoftVersion";
            this.textBoxSoftVersion.Size = new System.Drawing.Size(83, 19);
            this.textBoxSoftVersion.TabIndex = 132;
            // 
            // buttonResetData
            // 
            this.buttonResetData.ForeColor = System.Drawing.Color.Black;
            this.buttonResetData.Location = new System.Drawing.Point(12, 446);
            this.buttonResetData.Name = "buttonResetData";
            this.buttonResetData.Size = new System.Drawing.Size(97, 54);
            this.buttonResetData.TabIndex = 200;
            this.buttonResetData.Text = "設定データ\r\nリセット";
            this.buttonResetData.UseVisualStyleBackColor = true;
            this.buttonResetData.Click += new System.EventHandler(this.buttonResetData_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripStatusLabelPort});
            this.statusStrip1.Location = new System.Drawing.Point(0, 503);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(591, 23);
            this.statusStrip1.TabIndex = 23;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.MarqueeAnimationSpeed = 1;
            this.toolStripProgressBar1.Maximum = 10;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(120, 17);
            // 
            // toolStripStatusLabelPort
            // 
            this.toolStripStatusLabelPort.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.toolStripStatusLabelPort.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabelPort.Name = "toolStripStatusLabelPort";
            this.toolStripStatusLabelPort.Size = new System.Drawing.Size(57, 18);
            this.toolStripStatusLabelPort.Text = "選択ポート";
            this.toolStripStatusLabelPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.comboBoxProductSelect);
            this.panel1.Controls.Add(this.labelSelectProduct);
            this.panel1.Location = new System.Drawing.Point(12, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(205, 31);
            this.panel1.TabIndex = 0;
            // 
            // comboBoxProductSelect
            // 
            this.comboBoxProductSelect.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.comboBoxProductSelect.FormattingEnabled = true;
            this.comboBoxProductSelect.Location = new System.Drawing.Point(72, 5);
            this.comboBoxProductSelect.Name = "comboBoxProductSelect";
            this.comboBoxProductSelect.Size = new System.Drawing.Size(121, 20);
            this.comboBoxProductSelect.TabIndex = 2;
            this.comboBoxProductSelect.SelectedIndexChanged += new System.EventHandler(this.comboBoxProductSelect_SelectedIndexChanged);
            // 
            // labelSelectProduct
            // 
            this.labelSelectProduct.AutoSize = true;
            this.labelSelectProduct.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSelectProduct.Location = new System.Drawing.Point(3, 9);
            this.labelSelectProduct.Name = "labelSelectProduct";
            this.labelSelectProduct.Size = new System.Drawing.Size(63, 13);
            this.labelSelectProduct.TabIndex = 1;
            this.labelSelectProduct.Text = "機種選択";
            // 
            // buttonSetupProductCheck
            // 
            this.buttonSetupProductCheck.Location = new System.Drawing.Point(223, 31);
            this.buttonSetupProductCheck.Name = "buttonSetupProductCheck";
            this.buttonSetupProductCheck.Size = new System.Drawing.Size(97, 31);
            this.buttonSetupProductCheck.TabIndex = 3;
            this.buttonSetupProductCheck.Text = "設定機器確認";
            this.buttonSetupProductCheck.UseVisualStyleBackColor = true;
            this.buttonSetupProductCheck.Click += new System.EventHandler(this.buttonSetupProductCheck_Click);
            // 
            // SetupMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(591, 526);
            this.Controls.Add(this.buttonSetupProductCheck);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.buttonResetData);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.buttonWriteData);
            this.Controls.Add(this.buttonReadData);
            this.Controls.Add(this.menuStrip1);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = menuStrip1;
            this.Name = "SetupMain";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBoxFunctionSwitch.ResumeLayout(false);
            this.groupBoxFunctionSwitch.PerformLayout();
            this.groupBoxFunctionParallelIn.ResumeLayout(false);
            this.groupBoxFunctionParallelIn.PerformLayout();
            this.groupBoxFunctionParallelOut.ResumeLayout(false);
            this.groupBoxFunctionParallelOut.PerformLayout();
            this.panelParallelOut3.ResumeLayout(false);
            this.panelParallelOut3.PerformLayout();
            this.panelParallelOut1.ResumeLayout(false);
            this.panelParallelOut1.PerformLayout();
            this.panelParallelOut2.ResumeLayout(false);
            this.panelParallelOut2.PerformLayout();
            this.groupBoxBasicAnalogVideo.ResumeLayout(false);
            this.groupBoxBasicAnalogVideo.PerformLayout();
            this.groupBoxBasicAudio.ResumeLayout(false);
            this.groupBoxBasicAudioRoot.ResumeLayout(false);
            this.groupBoxBasicAudioRoot.PerformLayout();
            this.groupBoxBasicAudioVolume.ResumeLayout(false);
            this.groupBoxBasicAudioVolume.PerformLayout();
            this.groupBoxBasicEdidHdmi.ResumeLayout(false);
            this.groupBoxBasicEdidHdmi.PerformLayout();
            this.groupBoxBasicEdidAnalog.ResumeLayout(false);
            this.groupBoxBasicEdidAnalog.PerformLayout();
            this.groupBoxBasicEdid.ResumeLayout(false);
            this.groupBoxAudioDimmer.ResumeLayout(false);
            this.groupBoxAudioDimmer.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBoxBasicVideo.ResumeLayout(false);
            this.groupBoxBasicHdmiVideo.ResumeLayout(false);
            this.groupBoxBasicHdmiVideo.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBoxFunctionExtControlAVMute.ResumeLayout(false);
            this.groupBoxFunctionExtControlAVMute.PerformLayout();
            this.groupBoxFunctionExtControlPower.ResumeLayout(false);
            this.groupBoxFunctionExtControlPower.PerformLayout();
            this.groupBoxFunctionExtRs232c.ResumeLayout(false);
            this.groupBoxFunctionExtRs232c.PerformLayout();
            this.groupBoxFunctionFreeCommand.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBoxGainOffset.ResumeLayout(false);
            this.groupBoxGainOffset.PerformLayout();
            this.groupBoxInputSelect.ResumeLayout(false);
            this.groupBoxTemperature.ResumeLayout(false);
            this.groupBoxTemperature.PerformLayout();
            this.groupBoxHdbasetInfo.ResumeLayout(false);
            this.groupBoxHdbasetInfo.PerformLayout();
            this.groupBoxVersion.ResumeLayout(false);
            this.groupBoxVersion.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

}
