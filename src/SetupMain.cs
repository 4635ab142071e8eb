/*
 * Serial-port settings tool form: each device setting is named by a three-letter tag ending in a
 * colon, and the form keeps the item lists its combo boxes offer, several of them in per-firmware
 * variants whose positions differ. It also tracks which COM port and baud rate are in use. The
 * constructor first builds the controls, then uses maker_setting_enable to choose the caption and
 * to show or hide the gain/offset group and the baud-rate menu. It then scans Windows Plug and
 * Play devices through WMI to fill the port menu and pick a default port, and finally sets up the
 * baud menu and the user config. The chosen port lives in select_com_port as bare text such as
 * COM7, and baudrate is the text shown beside the port name in the status bar.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Management;

namespace KE201PTSetupApplication
{
    public partial class SetupMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Read by the constructor and by init_baudrate. With the false set here, the form takes
        /// the standard caption and hides both the gain/offset group and the baud-rate menu; the
        /// tests confirm this by finding groupBoxGainOffset invisible.
        /// </summary>
        private bool maker_setting_enable = false;
        private FreeCommand free_command_form = null;
 
        /// <summary>
        /// Tags that name each device setting. In the tests' device data a setting is stored as the
        /// tag, a four-digit value and a semicolon, e.g. VAF:0002;. In the read test that value
        /// selects index 2 of comboBoxAnalogFormat, so for this tag the value is an item position.
        /// </summary>
        const string head_vaf = "VAF:";    //アナログ 音声出力選択　Analog Video Output Selector
        const string head_var = "VAR:";    //アナログ 映像可変出力選択　Analog Video Variable Output Selector
        const string head_van = "VAN:";    //アナログ 映像ノンスケール出力選択　Analog Video Non-Scaling Output Selector
        const string head_vhp = "VHP:";    //HDMI 選択条件 映像確定検出モード　HDMI Video Fix Detect Mode
        const string head_vhd = "VHD:";    //HDMI 映像プライオリティ　HDMI Video Prioritized Device Mode
        const string head_aav = "AAV:";    //アナログ 音声出力音量　Analog Audio Output Volume
        const string head_ahv = "AHV:";    //HDMI 音声出力音量　HDMI Audio Output Volume
        const string head_aar = "AAR:";    //アナログ 音声出力レート　Analog Audio Output Rate
        const string head_ahr = "AHR:";    //HDMI 音声出力レート　HDMI Audio Output Rate
        const string head_ear = "EAR:";    //HDBaseT 音声出力レート　Extention Out Audio Output Rate
        const string head_ehr = "EHR:";    //HDMI HPD連動条件　HDMI Output Controled Rate
        const string head_ehs = "EHS:";    //HDMI 分割モード　HDMI Split Mode
        const string head_ehb = "EHB:";    //HDMI B端子 制御方法　HDMI B Output Control Mode
        const string head_ehc = "EHC:";    //HDMI C端子 制御方法　HDMI C Output Control Mode
        const string head_ehm = "EHM:";    //HDMI モード　DVI/HDMI Mode
        const string head_swh = "SWH:";    //HDMI 音声出力選択　HDMI-SW Audio Output Selector
        const string head_swa = "SWA:";    //アナログ 音声出力選択　Analog-SW Audio Output Selector
        const string head_pi1 = "PI1:";    //外部制御1 入力選択　External Control-1 Input Selector
        const string head_pi2 = "PI2:";    //外部制御2 入力選択　External Control-2 Input Selector
        const string head_pi3 = "PI3:";    //外部制御3 入力選択　External Control-3 Input Selector
        const string head_po1 = "PO1:";    //外部制御1 出力ステータス選択　External Control-1 Output Status Selector
        const string head_po2 = "PO2:";    //外部制御2 出力ステータス選択　External Control-2 Output Status Selector
        const string head_po3 = "PO3:";    //外部制御3 出力ステータス選択　External Control-3 Output Status Selector
        const string head_cbr = "CBR:";    //制御COMボード ボーレート　Control Com Board Baud Rate
        const string head_cpa = "CPA:";    //制御COMボード パリティ　Control Com Board Parity
        const string head_csb = "CSB:";    //制御COMボード ストップビット　Control Com Board Stop Bit
        const string head_dpc = "DPC:";    //映像出力機器　Display Product Category
        const string head_dps = "DPS:";    //映像出力機器連係　Display Product Screen Linked
        const string head_dpr = "DPR:";    //映像出力機器 n回リピート　Display Product Repet Count
        const string head_dpd = "DPD:";    //映像出力機器 コマンドリピートディレイ時間　Display Product Command Repeat Time
        /// <summary>
        /// In the read test DPT:0090 selects the item "90" of comboBoxExtControlPowerDisableTime,
        /// which sits at index 16. This tag therefore carries the number itself, not a list
        /// position.
        /// </summary>
        const string head_dpt = "DPT:";    //映像出力機器 PWR OFF準備中タイマ　Display Product Command Wait Timer
        const string head_dac = "DAC:";    //AVMUTE制御 映像出力機器　AVMUTE Control Display Product Category
        const string head_dar = "DAR:";    //AVMUTE制御 映像出力機器 n回リピート　AVMUTE Control Display Product Repet Count
        const string head_dad = "DAD:";    //AVMUTE制御 映像出力機器 コマンドリピートディレイ時間　AVMUTE Control Display Product Command Repeat Time
        const string head_sci = "SCI:";    //スクリーン連係モード　Screen Control Input Selector
        const string head_sco = "SCO:";    //スクリーン準備完了待ち時間　Screen Control Output WaitTime
        const string head_scv = "SCV:";    //スクリーン制御用Vin設定　Screen Control Vin Setting
        const string head_scp = "SCP:";    //スクリーン制御用Pin設定　Screen Control Pin Setting
        const string head_scm = "SCM:";    //スクリーン準備完了待ち時間　Screen Control Max WaitTime
        /// <summary>
        /// After the read test loads PM2:0000, radioButtonParallelOut2Pulse is the checked button
        /// of its pair.
        /// </summary>
        const string head_pm1 = "PM1:";    //パラレルIN1コマンドモード　Parallel-IN1 Command Mode
        const string head_pm2 = "PM2:";    //パラレルIN2コマンドモード　Parallel-IN2 Command Mode
        const string head_pm3 = "PM3:";    //パラレルIN3コマンドモード　Parallel-IN3 Command Mode
        const string head_ald = "ALD:";    //アナログ選択時デフォ機能　Analog Default Function
        /// <summary>
        /// Free-command tags carry escape text such as \41 or \0D\0A, and a read puts it back
        /// unchanged into textBoxFreeCommand1 to textBoxFreeCommand7. In the tests,
        /// check_free_command takes a prefix like SET:FC1: and appends the escapes to it.
        /// </summary>
        const string head_fc1 = "FC1:";    //フリーコマンド#1　Free Comannd #1
        const string head_fc2 = "FC2:";    //フリーコマンド#2　Free Comannd #2
        const string head_fc3 = "FC3:";    //フリーコマンド#3　Free Comannd #3
        const string head_fc4 = "FC4:";    //フリーコマンド#4　Free Comannd #4
        const string head_fc5 = "FC5:";    //フリーコマンド#5　Free Comannd #5
        const string head_fc6 = "FC6:";    //フリーコマンド#6　Free Comannd #6
        const string head_fc7 = "FC7:";    //フリーコマンド#7　Free Comannd #7

        /// <summary>
        /// Controls created by InitializeComponent. The tests look them up by these names (e.g.
        /// "comboBoxAnalogFormat"), so renaming a field or its control breaks those lookups.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox comboBoxHdmiSw;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile;
        private System.Windows.Forms.GroupBox groupBoxFunctionSwitch;
        private System.Windows.Forms.Label labelAnalogSw;
        private System.Windows.Forms.Label labelHdmiSw;
        private System.Windows.Forms.ComboBox comboBoxAnalogSw;
        private System.Windows.Forms.GroupBox groupBoxFunctionParallelIn;
        private System.Windows.Forms.Label labelParallelIn2;
        private System.Windows.Forms.Label labelParallelIn1;
        private System.Windows.Forms.ComboBox comboBoxParallelIn2;
        private System.Windows.Forms.ComboBox comboBoxParallelIn1;
        private System.Windows.Forms.Label labelParallelIn3;
        private System.Windows.Forms.ComboBox comboBoxParallelIn3;
        private System.Windows.Forms.GroupBox groupBoxFunctionParallelOut;
        private System.Windows.Forms.Label labelParallelOut3;
        private System.Windows.Forms.ComboBox comboBoxParallelOut3;
        private System.Windows.Forms.Label labelParallelOut2;
        private System.Windows.Forms.Label labelParallelOut1;
        private System.Windows.Forms.ComboBox comboBoxParallelOut2;
        private System.Windows.Forms.ComboBox comboBoxParallelOut1;
        private System.Windows.Forms.GroupBox groupBoxBasicAnalogVideo;
        private System.Windows.Forms.Label labelRgbAutoSetup;
        private System.Windows.Forms.Label labelAnalogFormat;
        private System.Windows.Forms.ComboBox comboBoxRgbAutoSetup;
        private System.Windows.Forms.ComboBox comboBoxAnalogFormat;
        private System.Windows.Forms.Label labelHdmiHpdTiming;
        private System.Windows.Forms.ComboBox comboBoxHdmiHpdTiming;
        private System.Windows.Forms.GroupBox groupBoxBasicAudio;
        private System.Windows.Forms.Label labelHdmiAudioRoot;
        private System.Windows.Forms.Label labelAnalogAudioRoot;
        private System.Windows.Forms.ComboBox comboBoxAnalogAudioRoot;
        private System.Windows.Forms.ComboBox comboBoxHdmiAudioRoot;
        private System.Windows.Forms.Label labelHdmiAudioVolume;
        private System.Windows.Forms.Label labelAnalogAudioVolume;
        private System.Windows.Forms.ComboBox comboBoxHdmiAudioVolume;
        private System.Windows.Forms.ComboBox comboBoxAnalogAudioVolume;
        private System.Windows.Forms.GroupBox groupBoxBasicEdidHdmi;
        private System.Windows.Forms.ComboBox comboBoxHdmiEdidReso;
        private System.Windows.Forms.Label labelHdmiEdidReso;
        private System.Windows.Forms.GroupBox groupBoxBasicEdidAnalog;
        private System.Windows.Forms.ComboBox comboBoxAnalogEdidReso;
        private System.Windows.Forms.Label labelAnalogEdidReso;
        private System.Windows.Forms.GroupBox groupBoxBasicEdid;
        private System.Windows.Forms.ComboBox comboBoxHdmiEdidAudioBits;
        private System.Windows.Forms.Label labelHdmiEdidAudioBits;
        private System.Windows.Forms.ComboBox comboBoxHdmiEdidAudioFs;
        private System.Windows.Forms.Label labelHdmiEdidAudioFs;
        private System.Windows.Forms.ComboBox comboBoxHdmiEdidAudioCh;
        private System.Windows.Forms.Label labelHdmiEdidAudioCh;
        private System.Windows.Forms.ComboBox comboBoxHdmiEdidMode;
        private System.Windows.Forms.Label labelHdmiEdidMode;
        private System.Windows.Forms.GroupBox groupBoxAudioDimmer;
        private System.Windows.Forms.ComboBox comboBoxAudioDimmer;
        private System.Windows.Forms.Label labelAudioDimmer;
        private System.Windows.Forms.Button buttonReadData;
        private System.Windows.Forms.Button buttonWriteData;
        private System.Windows.Forms.RadioButton radioButtonParallelOut2Status;
        private System.Windows.Forms.RadioButton radioButtonParallelOut2Pulse;
        private System.Windows.Forms.Panel panelParallelOut3;
        private System.Windows.Forms.RadioButton radioButtonParallelOut3Pulse;
        private System.Windows.Forms.RadioButton radioButtonParallelOut3Status;
        private System.Windows.Forms.Panel panelParallelOut1;
        private System.Windows.Forms.RadioButton radioButtonParallelOut1Pulse;
        private System.Windows.Forms.RadioButton radioButtonParallelOut1Status;
        private System.Windows.Forms.Panel panelParallelOut2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCom;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemComPort;
        private System.Windows.Forms.Button buttonGetVer;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// The only public control field, so code outside the form can reach this menu item.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFileOpen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFileSave;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFileReSave;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFileExit;
        private System.Windows.Forms.GroupBox groupBoxBasicAudioRoot;
        private System.Windows.Forms.GroupBox groupBoxBasicAudioVolume;
        private System.Windows.Forms.GroupBox groupBoxFunctionExtControlAVMute;
        private System.Windows.Forms.Label labelExtControlAVMuteRepeat;
        private System.Windows.Forms.ComboBox comboBoxExtControlAVMuteRepeat;
        private System.Windows.Forms.ComboBox comboBoxExtControlAVMuteCommand;
        private System.Windows.Forms.Label labelExtControlAVMuteCommand;
        private System.Windows.Forms.GroupBox groupBoxFunctionExtControlPower;
        private System.Windows.Forms.ComboBox comboBoxExtControlPowerDisableTime;
        private System.Windows.Forms.Label labelExtControlPowerRepeat;
        private System.Windows.Forms.ComboBox comboBoxExtControlPowerRepeat;
        private System.Windows.Forms.Label labelExtControlPowerScreenLink;
        private System.Windows.Forms.ComboBox comboBoxExtControlPowerScreenLink;
        private System.Windows.Forms.Label labelExtControlPowerCommand;
        private System.Windows.Forms.ComboBox comboBoxExtControlPowerCommand;
        private System.Windows.Forms.GroupBox groupBoxFunctionExtRs232c;
        private System.Windows.Forms.Label labelExtRs232cStopBit;
        private System.Windows.Forms.ComboBox comboBoxExtRs232cStopBit;
        private System.Windows.Forms.Label labelExtRs232cParity;
        private System.Windows.Forms.Label labelExtRs232cBaudrate;
        private System.Windows.Forms.ComboBox comboBoxExtRs232cParity;
        private System.Windows.Forms.ComboBox comboBoxExtRs232cBaudrate;
        private System.Windows.Forms.GroupBox groupBoxFunctionFreeCommand;
        private System.Windows.Forms.TextBox textBoxFreeCommand3;
        private System.Windows.Forms.TextBox textBoxFreeCommand2;
        private System.Windows.Forms.TextBox textBoxFreeCommand1;
        private System.Windows.Forms.Button buttonFreeCommandPanel;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBoxVersion;
        private System.Windows.Forms.Label labelFpgaVersion;
        private System.Windows.Forms.Label labelSoftVersion;
        private System.Windows.Forms.TextBox textBoxFpgaVersion;
        private System.Windows.Forms.TextBox textBoxSoftVersion;
        private System.Windows.Forms.GroupBox groupBoxTemperature;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxTemperatureInfo;
        private System.Windows.Forms.Button buttonTemperatureInfo;
        private System.Windows.Forms.GroupBox groupBoxHdbasetInfo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxHdbasetHdmiInfo;
        private System.Windows.Forms.TextBox textBoxHdbasetLinkInfo;
        private System.Windows.Forms.Button buttonHdbasetInfo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxHdbasetSignalInfo;
        private System.Windows.Forms.TextBox textBoxHdbasetCableInfo;
        private System.Windows.Forms.TextBox textBoxHdbasetModeInfo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxVs100Version;
        private System.Windows.Forms.Label labelVs100Version;
        private System.Windows.Forms.GroupBox groupBoxGainOffset;
        private System.Windows.Forms.Button buttonSetGainOffset;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonGetGainOffset;
        private System.Windows.Forms.TextBox textBoxYuvOffsetV;
        private System.Windows.Forms.TextBox textBoxYuvOffsetU;
        private System.Windows.Forms.TextBox textBoxYuvOffsetY;
        private System.Windows.Forms.TextBox textBoxYuvGainV;
        private System.Windows.Forms.TextBox textBoxYuvGainU;
        private System.Windows.Forms.TextBox textBoxYuvGainY;
        private System.Windows.Forms.TextBox textBoxRgbOffsetR;
        private System.Windows.Forms.TextBox textBoxRgbOffsetG;
        private System.Windows.Forms.TextBox textBoxRgbOffsetB;
        private System.Windows.Forms.TextBox textBoxRgbGainB;
        private System.Windows.Forms.TextBox textBoxRgbGainG;
        private System.Windows.Forms.TextBox textBoxRgbGainR;
        private System.Windows.Forms.Button buttonRgbGainOffsetStart;
        private System.Windows.Forms.Button buttonYuvGainOffsetStart;
        private System.Windows.Forms.Button buttonResetData;
        private System.Windows.Forms.ToolStripMenuItem 情報ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョンToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ver100ToolStripMenuItem;
        private System.Windows.Forms.Button buttonHDBaseTSciCheck;
        private System.Windows.Forms.Button buttonDefaultSetting;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBaudrate;
        private System.Windows.Forms.Button buttonAnalogSelect;
        private System.Windows.Forms.Button buttonHdmiSelect;
        private System.Windows.Forms.GroupBox groupBoxInputSelect;
        private System.Windows.Forms.GroupBox groupBoxBasicVideo;
        private System.Windows.Forms.GroupBox groupBoxBasicHdmiVideo;
        private System.Windows.Forms.Label labelHdmiSwVersion;
        private System.Windows.Forms.TextBox textBoxHdmiSwVersion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelPort;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelSelectProduct;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TextBox textBoxFreeCommand4;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TextBox textBoxFreeCommand5;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TextBox textBoxFreeCommand6;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.TextBox textBoxFreeCommand7;
        private System.Windows.Forms.Label labelExtControlPowerDisableTime;
        private System.Windows.Forms.Button buttonSetupProductCheck;
        private System.Windows.Forms.ComboBox comboBoxProductSelect;
        private System.Windows.Forms.ComboBox comboBoxExtControlAVMuteRepeatDelay;
        private System.Windows.Forms.Label labelExtControlAVMuteRepeatDelay;
        private System.Windows.Forms.Label labelExtControlPowerRepeatDelay;
        private System.Windows.Forms.ComboBox comboBoxExtControlPowerRepeatDelay;
        private System.Windows.Forms.Label labelNosignalFunc;
        private System.Windows.Forms.ComboBox comboBoxNosignalFunc;
        private System.Windows.Forms.Label labelHdcpDisable;
        private System.Windows.Forms.ComboBox comboBoxHdcpDisable;

        /// <summary>
        /// Rebuilds the port menu from every Plug and Play device whose Name contains COM&lt;n&gt;,
        /// showing the whole device name. With init_comport true it also picks a port: the first
        /// match is taken, any later match whose DeviceID contains 0403 replaces it, and the first
        /// one whose DeviceID also contains 6015 is kept for good. E.g. devices A (plain), B (0403
        /// only), C (0403 and 6015) and D (0403 only) end with C selected. With false, the menu is
        /// rebuilt but select_com_port and the status text keep their values.
        /// </summary>
        private void init_com_port(bool init_comport)
        {
            // True once the first listed port has been taken as the default, so later matches skip
            // that branch.
            bool init_com_port_flag = false;
            // Set once a device matches both substrings; from then on later 0403 devices can no
            // longer replace the choice.
            bool recommend_usb_serial = false;

            // Each call queries WMI afresh, so ports added since the last scan appear; the port
            // test relies on this when reopening the menu.
            ManagementClass mcPnPEntity = new ManagementClass("Win32_PnPEntity");

            ManagementObjectCollection manageObjCol = mcPnPEntity.GetInstances();

            // Cleared first so that a rescan replaces the list instead of appending duplicates.
            toolStripMenuItemComPort.DropDownItems.Clear();

            foreach (ManagementObject manageObj in manageObjCol)
            {
                // Devices without a Name are skipped.
                var name_value = manageObj.GetPropertyValue("Name");
                if (name_value != null)
                {
                    // The field doubles as the loop's current name, so after the scan it holds the
                    // last named device seen, not necessarily the selected port.
                    select_com_port_name = name_value.ToString();
                    // Matches anywhere in the name, e.g. "Serial Port (COM7)". Devices without a
                    // COM<n> part never reach the menu.
                    if (com_port_pattern.IsMatch(select_com_port_name))
                    {
                        // The menu shows the full device name. The port test renames an entry and
                        // still reaches COM12, so the COM<n> part of the entry's text is what
                        // picks the port.
                        toolStripMenuItemComPort.DropDownItems.Add(select_com_port_name);

                        if (init_comport == true)
                        {
                            if (init_com_port_flag == false)
                            {
                                // Only the COMn part is stored, e.g. COM12 from "Serial Port
                                // (COM12)". Other digits in the name don't match because the
                                // pattern needs the COM prefix.
                                select_com_port = com_port_pattern.Match(select_com_port_name).Value;
                                // Status reads 選択ポート:<device name> <baud>bps, e.g. 選択ポート:Serial
                                // Port (COM7) 38400bps.
                                toolStripStatusLabelPort.Text = "選択ポート:";
                                toolStripStatusLabelPort.Text += select_com_port_name;
                                toolStripStatusLabelPort.Text += " ";
                                toolStripStatusLabelPort.Text += baudrate;
                                toolStripStatusLabelPort.Text += "bps";
                                init_com_port_flag = true;
                            }

                            // Checked for every matching port, even after the first one was taken,
                            // so a later device can still win.
                            var deviceID = (string)manageObj.GetPropertyValue("DeviceID");
                            // Plain substring tests: 0403 or 6015 anywhere in the DeviceID counts
                            // as a match.
                            Regex devid = new Regex(@"0403");
                            Regex devid2 = new Regex(@"6015");

                            // Skipped once a device with both substrings has been chosen.
                            if (recommend_usb_serial == false)
                            {
                                if (devid.IsMatch(deviceID) == true)
                                {
                                    // Replaces whichever port was chosen before, including the
                                    // first-port default, and rewrites the status text to match.
                                    select_com_port = com_port_pattern.Match(select_com_port_name).Value;
                                    toolStripStatusLabelPort.Text = "選択ポート:";
                                    toolStripStatusLabelPort.Text += select_com_port_name;
                                    toolStripStatusLabelPort.Text += " ";
                                    toolStripStatusLabelPort.Text += baudrate;
                                    toolStripStatusLabelPort.Text += "bps";
                                    // Only a device with both substrings ends the search. A device
                                    // with 0403 alone can itself be replaced by a later 0403
                                    // device.
                                    if (devid2.IsMatch(deviceID) == true)
                                    {
                                        recommend_usb_serial = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Bare port name such as COM7. It is empty until a port is chosen and stays empty when no
        /// device name contains COM&lt;n&gt;.
        /// </summary>
        private string select_com_port = "";
        private string select_com_port_name = "";
        /// <summary>
        /// Captures COM followed by one to three digits with a nonzero first digit, i.e. COM1 to
        /// COM999. COM0 is not matched, and from COM1234 only COM123 is taken.
        /// </summary>
        private static readonly Regex com_port_pattern = new Regex(@"(COM[1-9][0-9]?[0-9]?)");    //ポート名の COM<n>
        /// <summary>
        /// Kept as text because it is pasted straight into the status label. The maker-mode menu
        /// offers 9600 and 38400.
        /// </summary>
        private string baudrate = "38400";
        /// <summary>
        /// Caption used when maker_setting_enable is true; caption_name_standard is used when it is
        /// false.
        /// </summary>
        private string caption_name_maker = "KE201PT/KE201ST 設定ツール[製造用]";
        private string caption_name_standard = "KE201PT/KE201ST 設定ツール";

        /// <summary>
        /// Product choices. In the tests the product check picks the entry from the soft version
        /// the device reports: P205 gives the v2.05 entry and 1.05 the v1.05 entry. An unrecognized
        /// version ends on the v2.00-03 entry.
        /// </summary>
        private object[] select_product_object = { "KE201PT v1.04", "KE201PT v1.05", "KE201PT v1.06-07", "KE201PT v2.00-03", "KE201ST v2.00-03", "KE201PT v2.04", "KE201ST v2.04", "KE201PT v2.05", "KE201ST v2.05", "KE201PT v2.06", "KE201ST v2.06", "KE201PT v2.07-", "KE201ST v2.07-" };
        /// <summary>
        /// Two-item list: position 0 is OFF and position 1 is ON.
        /// </summary>
        private object[] off_on_object = { "OFF", "ON" };
        private object[] analog_format_object = { "RGB", "コンポーネント", "自動" };
        private object[] hdmi_hpd_timing_object = { "入力 +5V連動", "出力 HPD連動" };
        /// <summary>
        /// Seven steps of 6 dB from -18dB to +18dB; index n means -18 + 6n dB. So AAV:0005 in the
        /// read test shows +12dB.
        /// </summary>
        private object[] audio_volume_object = { "-18dB", "-12dB", "-6dB", "0dB", "+6dB", "+12dB", "+18dB" };
        private object[] analog_audio_root_object = { "OFF", "HDMI コンバート", "アナログ", "MIX" };
        /// <summary>
        /// Same first four items as the analog list, plus a fifth at index 4.
        /// </summary>
        private object[] hdmi_audio_root_object = { "OFF", "HDMI コンバート", "アナログ", "MIX", "HDMI スルー" };
        /// <summary>
        /// Ends with the copy-from-output-device entry at index 21. The 4K list inserts two entries
        /// before it, moving it to index 23, so the same position names different items in the two
        /// lists.
        /// </summary>
        private object[] edid_reso_object = {
            "640x480",
            "800x600",
            "1024x768",
            "1280x720",
            "1280x768",
            "1280x800",
            "1280x960",
            "1280x1024",
            "1360x768",
            "1366x768",
            "1400x1050",
            "1440x900",
            "1600x900",
            "1600x1200",
            "1680x1050",
            "1920x1080",
            "1920x1200",
            "480p",
            "720p",
            "1080i",
            "1080p",
            "出力機器コピー"
        };
        private object[] edid_reso_object_plus4K =
        {
            "640x480",
            "800x600",
            "1024x768",
            "1280x720",
            "1280x768",
            "1280x800",
            "1280x960",
            "1280x1024",
            "1360x768",
            "1366x768",
            "1400x1050",
            "1440x900",
            "1600x900",
            "1600x1200",
            "1680x1050",
            "1920x1080",
            "1920x1200",
            "480p",
            "720p",
            "1080i",
            "1080p",
            "4K@30p",
            "4K@60p 420",
            "出力機器コピー"
        };
        /// <summary>
        /// 12 items from 2ch to 7.1ch, each channel count followed by its .1 variant.
        /// </summary>
        private object[] edid_audio_ch_object = { "2ch", "2.1ch", "3ch", "3.1ch", "4ch", "4.1ch", "5ch", "5.1ch", "6ch", "6.1ch", "7ch", "7.1ch" };
        private object[] edid_audio_fs_object = { "32kHz", "44.1kHz", "48kHz", "88.2kHz", "96kHz", "176.4kHz", "192kHz" };
        private object[] edid_audio_bits_object = { "16bit", "20bit", "24bit" };
        private object[] edid_mode_object = { "HDMI", "DVI" };

        /// <summary>
        /// Function choices for the switch inputs. This list has no parallel-output entry, so its
        /// items sit one place lower than in the v1.04/v1.05 parallel-in list: the power
        /// (alternate) item is index 4 here and index 5 there.
        /// </summary>
        private object[] sw_function_object = { "なし", "入力選択 HDMI⇔RGB(モーメンタリ)", "入力選択 HDMI(モーメンタリ)", "入力選択 RGB(モーメンタリ)", "外部機器 電源(オルタネイト)", "外部機器 AVMUTE(オルタネイト)", "スクリーン 昇(モーメンタリ)", "スクリーン 降(モーメンタリ)", "スクリーン 停(モーメンタリ)", "FREE コマンド#1(モーメンタリ)", "FREE コマンド#2(モーメンタリ)", "FREE コマンド#3(モーメンタリ)", "信号 MUTE(オルタネイト)", "音声 MUTE(オルタネイト)", "音声 減衰レベル(オルタネイト)" };

        /// <summary>
        /// Four firmware variants of the parallel-in list. Each variant inserts items in the
        /// middle, so one function sits at different positions: the power (alternate) item is index
        /// 5 here and index 6 in the three later lists.
        /// </summary>
        private object[] parallel_in_function_object_v104_v105 = { "なし", "パラレル 出力(モーメンタリ)", "入力選択 HDMI⇔RGB(モーメンタリ)", "入力選択 HDMI(モーメンタリ)", "入力選択 RGB(モーメンタリ)", "外部機器 電源(オルタネイト)", "外部機器 AVMUTE(オルタネイト)", "スクリーン 昇(モーメンタリ)", "スクリーン 降(モーメンタリ)", "スクリーン 停(モーメンタリ)", "FREE コマンド#1(モーメンタリ)", "FREE コマンド#2(モーメンタリ)", "FREE コマンド#3(モーメンタリ)", "信号 MUTE(オルタネイト)", "音声 MUTE(オルタネイト)", "音声 減衰レベル(オルタネイト)" };
        private object[] parallel_in_function_object_v106 = { "なし", "パラレル 出力(モーメンタリ)", "入力選択 HDMI⇔RGB(モーメンタリ)", "入力選択 HDMI(モーメンタリ)", "入力選択 RGB(モーメンタリ)", "入力選択 OFF(モーメンタリ)", "外部機器 電源(オルタネイト)", "外部機器 AVMUTE(オルタネイト)", "スクリーン 昇(モーメンタリ)", "スクリーン 降(モーメンタリ)", "スクリーン 停(モーメンタリ)", "FREE コマンド#1(モーメンタリ)", "FREE コマンド#2(モーメンタリ)", "FREE コマンド#3(モーメンタリ)", "信号 MUTE(オルタネイト)", "音声 MUTE(オルタネイト)", "音声 減衰レベル(オルタネイト)" };
        /// <summary>
        /// Adds a momentary twin after each alternate item, giving 22 entries.
        /// </summary>
        private object[] parallel_in_function_object_v204 = { "なし", "パラレル 出力(モーメンタリ)", "入力選択 HDMI⇔RGB(モーメンタリ)", "入力選択 HDMI(モーメンタリ)", "入力選択 RGB(モーメンタリ)", "入力選択 OFF(モーメンタリ)", "外部機器 電源(オルタネイト)", "外部機器 電源(モーメンタリ)", "外部機器 AVMUTE(オルタネイト)", "外部機器 AVMUTE(モーメンタリ)", "スクリーン 昇(モーメンタリ)", "スクリーン 降(モーメンタリ)", "スクリーン 停(モーメンタリ)", "FREE コマンド#1(モーメンタリ)", "FREE コマンド#2(モーメンタリ)", "FREE コマンド#3(モーメンタリ)", "信号 MUTE(オルタネイト)", "信号 MUTE(モーメンタリ)", "音声 MUTE(オルタネイト)", "音声 MUTE(モーメンタリ)", "音声 減衰レベル(オルタネイト)", "音声 減衰レベル(モーメンタリ)" };
        /// <summary>
        /// Inserts FREE コマンド#1#2 at index 16, so every later item moves up one place: 信号
        /// MUTE(オルタネイト) is index 16 in the v2.04 list and 17 here. In the read test PI1:0006 shows
        /// index 6 of the parallel-in list.
        /// </summary>
        private object[] parallel_in_function_object = { "なし", "パラレル 出力(モーメンタリ)", "入力選択 HDMI⇔RGB(モーメンタリ)", "入力選択 HDMI(モーメンタリ)", "入力選択 RGB(モーメンタリ)", "入力選択 OFF(モーメンタリ)", "外部機器 電源(オルタネイト)", "外部機器 電源(モーメンタリ)", "外部機器 AVMUTE(オルタネイト)", "外部機器 AVMUTE(モーメンタリ)", "スクリーン 昇(モーメンタリ)", "スクリーン 降(モーメンタリ)", "スクリーン 停(モーメンタリ)", "FREE コマンド#1(モーメンタリ)", "FREE コマンド#2(モーメンタリ)", "FREE コマンド#3(モーメンタリ)", "FREE コマンド#1#2(オルタネイト)", "信号 MUTE(オルタネイト)", "信号 MUTE(モーメンタリ)", "音声 MUTE(オルタネイト)", "音声 MUTE(モーメンタリ)", "音声 減衰レベル(オルタネイト)", "音声 減衰レベル(モーメンタリ)" };

        /// <summary>
        /// The output lists only grow at the end (6, 8, 9 and 12 items), so an item keeps its
        /// position across versions.
        /// </summary>
        private object[] parallel_out_function_object_v104 = { "なし", "HDMIスイッチ連動", "RGB スイッチ連動", "パラレル IN1連動", "パラレル IN2連動", "パラレル IN3連動" };
        private object[] parallel_out_function_object_v105 = { "なし", "HDMIスイッチ連動", "RGB スイッチ連動", "パラレル IN1連動", "パラレル IN2連動", "パラレル IN3連動", "HDMI選択状態連動", "RGB 選択状態連動" };
        private object[] parallel_out_function_object_v106_to_v206 = { "なし", "HDMIスイッチ連動", "RGB スイッチ連動", "パラレル IN1連動", "パラレル IN2連動", "パラレル IN3連動", "HDMI選択状態連動", "RGB 選択状態連動" , "OFF 選択状態連動"};
        private object[] parallel_out_function_object = { "なし", "HDMIスイッチ連動", "RGB スイッチ連動", "パラレル IN1連動", "パラレル IN2連動", "パラレル IN3連動", "HDMI選択状態連動", "RGB 選択状態連動","OFF 選択状態連動", "HDMI信号有無連動", "RGB信号有無連動", "映像信号有無連動" };

        /// <summary>
        /// In the write test index 3 is written and reads back as 38400bps.
        /// </summary>
        private object[] control_com_baudrate_object = { "4800bps", "9600bps", "19200bps", "38400bps" };
        private object[] control_com_parity_object = { "NONE", "ODD", "EVEN" };
        private object[] control_com_stopbit_object = { "1bit", "2bit" };
        /// <summary>
        /// The v1.05/v1.06 list inserts a second entry at index 6 and adds one more at the end,
        /// giving 17 items. From index 6 on, each item of this list sits one place later there. The
        /// last list appends a free-command entry at index 17.
        /// </summary>
        private object[] external_control_products_object_v104 =
        {
            "Panasonic PJ1",
            "Panasonic PJ2",
            "Panasonic PJ3",
            "Panasonic PJ4",
            "SONY PJ",
            "NEC PJ",
            "EPSON PJ",
            "SHARP DP",
            "HITACHI PJ",
            "Canon PJ1",
            "Canon PJ2",
            "Canon PJ3",
            "Canon PJ4",
            "SONY DP",
            "CASIO PJ"
        };

        private object[] external_control_products_object_v105_v106 =
        {
            "Panasonic PJ1",
            "Panasonic PJ2",
            "Panasonic PJ3",
            "Panasonic PJ4",
            "SONY PJ",
            "NEC PJ1",
            "NEC PJ2",
            "EPSON PJ",
            "SHARP DP",
            "HITACHI PJ",
            "Canon PJ1",
            "Canon PJ2",
            "Canon PJ3",
            "Canon PJ4",
            "SONY DP",
            "CASIO PJ1",
            "CASIO PJ2"
        };

        private object[] external_control_products_object =
        {
            "Panasonic PJ1",
            "Panasonic PJ2",
            "Panasonic PJ3",
            "Panasonic PJ4",
            "SONY PJ",
            "NEC PJ1",
            "NEC PJ2",
            "EPSON PJ",
            "SHARP DP",
            "HITACHI PJ",
            "Canon PJ1",
            "Canon PJ2",
            "Canon PJ3",
            "Canon PJ4",
            "SONY DP",
            "CASIO PJ1",
            "CASIO PJ2",
            "FREE コマンド"
        };

        /// <summary>
        /// Repeat counts 0 to 5; the index equals the count.
        /// </summary>
        private object[] external_control_repeat_object = { "0", "1", "2", "3", "4", "5" };
        /// <summary>
        /// Half-second steps: index n means n × 0.5 seconds, e.g. index 3 is 1.5秒.
        /// </summary>
        private object[] external_control_repeat_delay_object = { "0", "0.5秒", "1秒", "1.5秒", "2秒", "2.5秒", "3秒", "3.5秒", "4秒", "4.5秒", "5秒" };
        /// <summary>
        /// Identical to the newer list for its 16 items; the newer list adds 90 and 120 at indexes
        /// 16 and 17. The read test's DPT:0090 shows "90", an item only the newer list has.
        /// </summary>
        private object[] external_control_disable_time_object_v104_v105_v106 = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "15", "20", "30", "45", "60" };
        private object[] external_control_disable_time_object = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "15", "20", "30", "45", "60", "90", "120" };


        /// <summary>
        /// Ordered from the least to the most attenuation.
        /// </summary>
        private object[] audio_dimmer_object = { "-6dB", "-12dB", "-18dB" };
        private string update_file_path_name = "";

        public SetupMain()
        {
            // Must run first, because every control touched below is created here.
            InitializeComponent();

            if (maker_setting_enable == true)
            {
                this.Text = caption_name_maker;
            }
            else
            {
                this.Text = caption_name_standard;
            }
            // Hidden outside maker mode; the tests still call the gain/offset handlers directly
            // while the group is invisible.
            groupBoxGainOffset.Visible = maker_setting_enable;
            // true lets the scan pick a default port and write the status text.
            init_com_port(true);
            // Only rebuilds the baud menu; the baudrate field keeps its 38400 default.
            init_baudrate();
            init_user_config();
        }

        /// <summary>
        /// Shows the baud menu only in maker mode and rebuilds it there with 9600 and 38400.
        /// Clearing first keeps a second call from doubling the entries. Outside maker mode the
        /// menu is hidden and its items are left untouched.
        /// </summary>
        private void init_baudrate()
        {
            toolStripMenuItemBaudrate.Visible = maker_setting_enable;

            if (maker_setting_enable == true)
            {
                toolStripMenuItemBaudrate.DropDownItems.Clear();
                toolStripMenuItemBaudrate.DropDownItems.Add("9600");
                toolStripMenuItemBaudrate.DropDownItems.Add("38400");
            }
        }
    }
}
