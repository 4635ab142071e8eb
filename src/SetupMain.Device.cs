/*
 * Saves the form's settings and free-command text to a file, and drives a device over a serial
 * port with short text commands. Each device action opens a new SerialPort on the form's
 * select_com_port and baudrate (8 data bits, no parity, one stop bit) and sends one
 * carriage-return-terminated command. It then sleeps a fixed time, does a single Read into a
 * 1024-byte buffer, and either reads fixed character positions or checks whether the reply starts
 * with "NG". Exceptions from Open or from parsing are shown in a message box and end the action.
 * The product-check button calls read_product_version and, for the S20 and P20 families,
 * read_product_connect. It then sets the product combo to one of the index constants, and that
 * combo also decides how many free-command blocks the save paths write.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Management;

namespace KE201PTSetupApplication
{
    public partial class SetupMain : Form
    {
        /// <summary>
        /// Positions in comboBoxProductSelect; SelectedIndex is compared with and assigned from
        /// these, so their order must match the combo's item list. Indexes 0 to 2 are the versions
        /// whose saved files carry three free-command blocks; any other index gets seven.
        /// </summary>
        public static readonly int KE201PT_v104 = 0;
        public static readonly int KE201PT_v105 = 1;
        public static readonly int KE201PT_v106_to_v107 = 2;
        /// <summary>
        /// From index 3 on, PT and ST entries alternate: PT at the odd indexes 3 to 11, ST at the
        /// even indexes 4 to 12.
        /// </summary>
        public static readonly int KE201PT_v200_to_v203 = 3;
        public static readonly int KE201ST_v200_to_v203 = 4;
        public static readonly int KE201PT_v204 = 5;
        public static readonly int KE201ST_v204 = 6;
        public static readonly int KE201PT_v205 = 7;
        public static readonly int KE201ST_v205 = 8;
        public static readonly int KE201PT_v206 = 9;
        public static readonly int KE201ST_v206 = 10;
        public static readonly int KE201PT_v207 = 11;
        public static readonly int KE201ST_v207 = 12;


        /// <summary>
        /// Save-as handler: asks for a target file, remembers it for the resave menu, shows it in
        /// the window title, then writes get_setting_value() followed by the free-command blocks.
        /// Cancelling the dialog leaves the file path, the title and all state unchanged.
        /// </summary>
        private void toolStripMenuItemFileSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            //はじめのファイル名を指定する
            sfd.FileName = "ke201ptconfig.dat";
            //はじめに表示されるフォルダを指定する
            sfd.InitialDirectory = @"C:\";
            //[ファイルの種類]に表示される選択肢を指定する
            sfd.Filter = "DATファイル(*.dat)|*.dat|すべてのファイル(*.*)|*.*";
            // FilterIndex is 1-based, so 1 preselects the DAT entry, the first pair in Filter.
            sfd.FilterIndex = 1;
            //タイトルを設定する
            sfd.Title = "保存先のファイルを選択してください";
            //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            sfd.RestoreDirectory = true;
            //既に存在するファイル名を指定したとき警告する
            sfd.OverwritePrompt = true;
            //存在しないパスが指定されたとき警告を表示する
            sfd.CheckPathExists = true;

            //ダイアログを表示する
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The stream comes from the dialog itself, so the file is opened here without
                // building a path by hand; it is written and closed further down.
                System.IO.Stream sw = sfd.OpenFile();

                // Set before writing so that toolStripMenuItemFileReSave_Click later targets this
                // same file.
                update_file_path_name = sfd.FileName;
                // The title is rebuilt from the base caption chosen by maker_setting_enable plus "
                // (" + full path + ")", e.g. the caption followed by " (C:\ke201ptconfig.dat)".
                if (maker_setting_enable == true)
                {
                    this.Text = caption_name_maker;
                }
                else
                {
                    this.Text = caption_name_standard;
                }
                this.Text = this.Text + " (";
                this.Text = this.Text + sfd.FileName;
                this.Text = this.Text + ")";

                // Only when a stream was returned is anything written; the title and stored path
                // above are updated either way.
                if (sw != null)
                {
                    //ファイルを開く
                    System.IO.StreamWriter writer = new System.IO.StreamWriter(sw);

                    // Layout: the settings string, then for each free command its header, the box
                    // text and ";". TrimEnd('\r') removes only trailing carriage returns, so
                    // "ABC\r" becomes "ABC" while "ABC\r\n" stays unchanged because '\n' ends it.
                    string text1 = get_setting_value();
                    // Versions 1.04 to 1.07 write free commands 1 to 3; any other index, including
                    // -1 when nothing is selected, writes commands 1 to 7.
                    if (comboBoxProductSelect.SelectedIndex == KE201PT_v104 ||
                        comboBoxProductSelect.SelectedIndex == KE201PT_v105 ||
                        comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107)
                    {
                        //フリーコマンド
                        text1 += head_fc1;
                        text1 += textBoxFreeCommand1.Text.TrimEnd('\r');
                        text1 += ";";
                        text1 += head_fc2;
                        text1 += textBoxFreeCommand2.Text.TrimEnd('\r');
                        text1 += ";";
                        text1 += head_fc3;
                        text1 += textBoxFreeCommand3.Text.TrimEnd('\r');
                        text1 += ";";
                    }
                    else
                    {
                        //フリーコマンド
                        text1 += head_fc1;
                        text1 += textBoxFreeCommand1.Text.TrimEnd('\r');
                        text1 += ";";
                        text1 += head_fc2;
                        text1 += textBoxFreeCommand2.Text.TrimEnd('\r');
                        text1 += ";";
                        text1 += head_fc3;
                        text1 += textBoxFreeCommand3.Text.TrimEnd('\r');
                        text1 += ";";
                        text1 += head_fc4;
                        text1 += textBoxFreeCommand4.Text.TrimEnd('\r');
                        text1 += ";";
                        text1 += head_fc5;
                        text1 += textBoxFreeCommand5.Text.TrimEnd('\r');
                        text1 += ";";
                        text1 += head_fc6;
                        text1 += textBoxFreeCommand6.Text.TrimEnd('\r');
                        text1 += ";";
                        text1 += head_fc7;
                        text1 += textBoxFreeCommand7.Text.TrimEnd('\r');
                        text1 += ";";
                   }

                    // The whole text is written in one call; closing the writer flushes its
                    // buffered text into the file.
                    writer.Write(text1);

                    //ファイルを閉じる
                    writer.Close();
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Closing the main form ends its message loop like the window's close box would.
        /// </summary>
        private void toolStripMenuItemFileExit_Click(object sender, EventArgs e)
        {
            //ウインドウを閉じる
            Close();
        }

        /// <summary>
        /// Resave writes to the path remembered by save-as, with append set to false so the old
        /// contents are replaced. It does nothing while update_file_path_name is empty, i.e. until
        /// a save-as has set it. The text layout duplicates toolStripMenuItemFileSave_Click, so a
        /// change to one layout must be made in both.
        /// </summary>
        private void toolStripMenuItemFileReSave_Click(object sender, EventArgs e)
        {
            if (update_file_path_name != "")
            {
                //ファイルを開く
                System.IO.StreamWriter writer = new System.IO.StreamWriter(update_file_path_name, false);

                // Same settings string and same 3-or-7 block choice as save-as, so a resaved file
                // matches what save-as would produce for the same form state.
                string text1 = get_setting_value();

                if (comboBoxProductSelect.SelectedIndex == KE201PT_v104 ||
                    comboBoxProductSelect.SelectedIndex == KE201PT_v105 ||
                    comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107)
                {
                    //フリーコマンド
                    text1 += head_fc1;
                    text1 += textBoxFreeCommand1.Text.TrimEnd('\r');
                    text1 += ";";
                    text1 += head_fc2;
                    text1 += textBoxFreeCommand2.Text.TrimEnd('\r');
                    text1 += ";";
                    text1 += head_fc3;
                    text1 += textBoxFreeCommand3.Text.TrimEnd('\r');
                    text1 += ";";
                }
                else
                {
                    //フリーコマンド
                    text1 += head_fc1;
                    text1 += textBoxFreeCommand1.Text.TrimEnd('\r');
                    text1 += ";";
                    text1 += head_fc2;
                    text1 += textBoxFreeCommand2.Text.TrimEnd('\r');
                    text1 += ";";
                    text1 += head_fc3;
                    text1 += textBoxFreeCommand3.Text.TrimEnd('\r');
                    text1 += ";";
                    text1 += head_fc4;
                    text1 += textBoxFreeCommand4.Text.TrimEnd('\r');
                    text1 += ";";
                    text1 += head_fc5;
                    text1 += textBoxFreeCommand5.Text.TrimEnd('\r');
                    text1 += ";";
                    text1 += head_fc6;
                    text1 += textBoxFreeCommand6.Text.TrimEnd('\r');
                    text1 += ";";
                    text1 += head_fc7;
                    text1 += textBoxFreeCommand7.Text.TrimEnd('\r');
                    text1 += ";";
                }

                writer.Write(text1);

                //ファイルを閉じる
                writer.Close();
            }
        }

        /// <summary>
        /// Keeps at most one free-command window from this button: a new one is created only when
        /// none exists yet or the previous one has been disposed, which happens when a form shown
        /// with Show is closed.
        /// </summary>
        private void buttonFreeCommandPanel_Click(object sender, EventArgs e)
        {
            if (this.free_command_form == null || this.free_command_form.IsDisposed)
            {
                free_command_form = new FreeCommand();
                free_command_form.Show();
            }
        }

        /// <summary>
        /// Sends "GET:VER" and fills the four version boxes from fixed offsets of the reply.
        /// Returns false if the port cannot be opened or reading or parsing throws, and true
        /// otherwise. buttonSetupProductCheck_Click depends on textBoxSoftVersion being set here.
        /// </summary>
        private bool read_product_version()
        {
            //シリアル通信情報
            using (SerialPort serial_com = new SerialPort(
                this.select_com_port,
                int.Parse(this.baudrate),
                Parity.None,
                8,
                StopBits.One))
            {
                //シリアル通信接続情報
                serial_com.ReadTimeout = 500;
                // With NewLine set to "\r", WriteLine appends a carriage return, which is how
                // every command in this file is terminated.
                serial_com.NewLine = "\r";
                //接続
                try
                {
                    // Any exception from Open is shown and the method returns false; the using
                    // block still disposes the port.
                    serial_com.Open();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return false;
                }

                //受信用
                byte[] input_data = new byte[1024];

                //問い合わせ
                serial_com.WriteLine("GET:VER");
                // The fixed wait lets the reply arrive before the single Read. Read returns
                // whatever bytes are already buffered, up to 1024, and throws TimeoutException
                // only if no byte comes within ReadTimeout.
                Thread.Sleep(500);

                //受信
                try
                {
                    serial_com.Read(input_data, 0, input_data.Length);
                    // All 1024 bytes are decoded, so bytes never received stay 0 and become '\0'
                    // characters; a short reply therefore yields NUL-filled fields rather than an
                    // out-of-range exception.
                    String input_str = System.Text.Encoding.ASCII.GetString(input_data);

                    // Fields by position: software version at chars 9-12, FPGA at 19-22, VS100 at
                    // 30-37, HDMI switch at 46-47. The software version is 4 characters (e.g.
                    // "1.05" or "P205") and its first three decide the product family in the
                    // product check.
                    textBoxSoftVersion.Text = input_str.Substring(9, 4);
                    textBoxFpgaVersion.Text = input_str.Substring(19, 4);
                    textBoxVs100Version.Text = input_str.Substring(30, 8);
                    textBoxHdmiSwVersion.Text = input_str.Substring(46, 2);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    serial_com.Close();
                    return false;
                }

                serial_com.Close();

                return true;
            }
        }

        /// <summary>
        /// The return value is not needed here because read_product_version already shows its own
        /// errors.
        /// </summary>
        private void buttonGetVer_Click(object sender, EventArgs e)
        {
            read_product_version();
        }

        /// <summary>
        /// Sends "GET:TMP" and shows five characters of the reply starting at offset 4 without
        /// converting them.
        /// </summary>
        private void buttonTemperatureInfo_Click(object sender, EventArgs e)
        {
            //シリアル通信情報
            using (SerialPort serial_com = new SerialPort(
                this.select_com_port,
                int.Parse(this.baudrate),
                Parity.None,
                8,
                StopBits.One))
            {
                //シリアル通信接続情報
                serial_com.ReadTimeout = 500;
                serial_com.NewLine = "\r";
                //接続
                try
                {
                    serial_com.Open();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

                //受信用
                byte[] input_data = new byte[1024];

                //問い合わせ
                serial_com.WriteLine("GET:TMP");
                // Same 500 ms wait and single-read scheme as the version query.
                Thread.Sleep(500);

                //受信
                try
                {
                    serial_com.Read(input_data, 0, input_data.Length);
                    String input_str = System.Text.Encoding.ASCII.GetString(input_data);

                    textBoxTemperatureInfo.Text = input_str.Substring(4, 5);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    serial_com.Close();
                    return;
                }

                serial_com.Close();
            }
        }

        /// <summary>
        /// Maps a numeric link code from the GET:HBI reply to text. int.Parse accepts leading zeros
        /// and surrounding spaces, e.g. "0003" gives 3 and "Fallback link"; 0 or any unlisted
        /// number gives "No link"; non-numeric text throws FormatException, which the caller
        /// catches and shows.
        /// </summary>
        private String convert_vs100_link(String link)
        {
            switch (int.Parse(link))
            {
                case 3:
                    return "Fallback link";

                case 2:
                    return "LPPF link";

                case 1:
                    return "HDBaseT link";

                default:
                    return "No link";
            }
        }
        
        /// <summary>
        /// "0002" gives "HDCP on", "0001" gives "HDMI on", any other number gives "No HDMI".
        /// </summary>
        private String convert_vs100_hdmi(String hdmi)
        {
            switch(int.Parse(hdmi))
            {
                case 2:
                    return "HDCP on";

                case 1:
                    return "HDMI on";

                default:
                    return "No HDMI";
            }
        }

        /// <summary>
        /// Codes 0, 1, 4 to 8 and 23 have names; 2, 3 and any other number give "Error".
        /// </summary>
        private String convert_vs100_mode(String mode)
        {
            switch (int.Parse(mode))
            {
                case 23:
                    return "Auto";

                case 8:
                    return "Disconnected";

                case 7:
                    return "HDBaseT mode";

                case 6:
                    return "LongReach mode";
                
                case 5:
                    return "LowPower mode2";

                case 4:
                    return "LowPower mode1";

                case 1:
                    return "Ether Fallback";

                case 0:
                    return "Pass Through";

                default:
                    return "Error";
            }
        }

        /// <summary>
        /// Cable length text: value 1 means "20m以下", anything above 110 means "110m以上", any other
        /// value is printed with "m", e.g. "0050" gives "50m" and "0000" gives "0m".
        /// </summary>
        private String convert_vs100_cable_length(String cable)
        {
            int val = int.Parse(cable);

            String ret = "";
            if (val == 1)
            {
                ret = "20m以下";
            }
            else if(val > 110){
                ret = "110m以上";
            }
            else
            {
                ret = String.Format("{0:D}", val);
                ret += "m";
            }
            return ret;
        }

        /// <summary>
        /// The reported number is shown with a minus sign and "dB" added, e.g. "0012" gives
        /// "-12dB".
        /// </summary>
        private String convert_vs100_signal_quality(String quality)
        {
            int val = int.Parse(quality);

            String ret = "-" + String.Format("{0:D}", val);
            ret += "dB";
            return ret;
        }

        /// <summary>
        /// Sends "GET:HBI" and decodes five 4-character numeric fields at offsets 6, 13, 20, 27 and
        /// 34, seven characters apart, through the convert_vs100_ helpers.
        /// </summary>
        private void buttonHdbasetInfo_Click(object sender, EventArgs e)
        {
            //シリアル通信情報
            using (SerialPort serial_com = new SerialPort(
                this.select_com_port,
                int.Parse(this.baudrate),
                Parity.None,
                8,
                StopBits.One))
            {
                //シリアル通信接続情報
                serial_com.ReadTimeout = 500;
                serial_com.NewLine = "\r";
                //接続
                try
                {
                    serial_com.Open();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

                //受信用
                byte[] input_data = new byte[1024];

                //問い合わせ
                serial_com.WriteLine("GET:HBI");
                Thread.Sleep(500);

                //受信
                try
                {
                    serial_com.Read(input_data, 0, input_data.Length);
                    String input_str = System.Text.Encoding.ASCII.GetString(input_data);

                    // Boxes are filled in order; if one field fails to parse, the boxes before it
                    // keep their new text and those after it keep their old text.
                    textBoxHdbasetLinkInfo.Text = convert_vs100_link(input_str.Substring(6, 4));
                    textBoxHdbasetHdmiInfo.Text = convert_vs100_hdmi(input_str.Substring(13, 4));
                    textBoxHdbasetModeInfo.Text = convert_vs100_mode(input_str.Substring(20, 4));
                    textBoxHdbasetCableInfo.Text = convert_vs100_cable_length(input_str.Substring(27, 4));
                    textBoxHdbasetSignalInfo.Text = convert_vs100_signal_quality(input_str.Substring(34, 4));

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    serial_com.Close();
                    return;
                }

                serial_com.Close();
            }
        }

        /// <summary>
        /// After a Yes/No confirmation, sends "SET:RGO:1" and reports success or failure from the
        /// first two reply bytes. Any answer other than "NG" is reported as complete.
        /// </summary>
        private void buttonRgbGainOffsetStart_Click(object sender, EventArgs e)
        {
            String msg = "RGB GAIN OFFSET調整を行いますか？";

            if (System.Windows.Forms.DialogResult.Yes != MessageBox.Show(msg, "RGB GAIN OFFSET", MessageBoxButtons.YesNo))
            {
                return;
            }


            //シリアル通信情報
            using (SerialPort serial_com = new SerialPort(
                this.select_com_port,
                int.Parse(this.baudrate),
                Parity.None,
                8,
                StopBits.One))
            {
                //シリアル通信接続情報
                serial_com.ReadTimeout = 2000;
                serial_com.NewLine = "\r";
                //接続
                try
                {
                    serial_com.Open();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

                //受信用
                byte[] input_data = new byte[1024];

                //問い合わせ
                serial_com.WriteLine("SET:RGO:1");
                // The UI thread sleeps for 10 seconds here, so the window does not respond or
                // repaint until the reply is read.
                Thread.Sleep(1000 * 10);

                //受信
                try
                {
                    serial_com.Read(input_data, 0, input_data.Length);
                    // Only the first two bytes are compared; a reply of "OK", any other text, or
                    // one that merely does not start with "NG" all count as success.
                    String rxstr =  System.Text.Encoding.ASCII.GetString(input_data, 0, 2);
                    if(rxstr == "NG")
                    {
                        MessageBox.Show(this, "調整失敗!!", "RGB GAIN OFFSET");
                    }
                    else
                    {
                        MessageBox.Show(this, "調整完了!!", "RGB GAIN OFFSET");
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    serial_com.Close();
                    return;
                }

                serial_com.Close();
            }
        }

        /// <summary>
        /// Same flow as the RGB adjustment, but sends "SET:YGO:1" and uses YUV captions.
        /// </summary>
        private void buttonYuvGainOffsetStart_Click(object sender, EventArgs e)
        {
            String msg = "YUV GAIN OFFSET調整を行いますか？";

            if (System.Windows.Forms.DialogResult.Yes != MessageBox.Show(msg, "YUV GAIN OFFSET", MessageBoxButtons.YesNo))
            {
                return;
            }


            //シリアル通信情報
            using (SerialPort serial_com = new SerialPort(
                this.select_com_port,
                int.Parse(this.baudrate),
                Parity.None,
                8,
                StopBits.One))
            {
                //シリアル通信接続情報
                serial_com.ReadTimeout = 2000;
                serial_com.NewLine = "\r";
                //接続
                try
                {
                    serial_com.Open();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

                //受信用
                byte[] input_data = new byte[1024];

                //問い合わせ
                serial_com.WriteLine("SET:YGO:1");
                // Another 10-second blocking wait for the YUV adjustment to finish.
                Thread.Sleep(1000 * 10);

                //受信
                try
                {
                    serial_com.Read(input_data, 0, input_data.Length);
                    String rxstr = System.Text.Encoding.ASCII.GetString(input_data, 0, 2);
                    if (rxstr == "NG")
                    {
                        MessageBox.Show(this, "調整失敗!!", "YUV GAIN OFFSET");
                    }
                    else
                    {
                        MessageBox.Show(this, "調整完了!!", "YUV GAIN OFFSET");
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    serial_com.Close();
                    return;
                }

                serial_com.Close();
            }
        }

        /// <summary>
        /// Sends "GET:GOI" and fills twelve boxes with 4-character values at offsets 4 to 59, five
        /// characters apart. The order is RGB gain R, G, B, RGB offset R, G, B, YUV gain Y, U, V,
        /// then YUV offset Y, U, V. buttonSetGainOffset_Click reads the same boxes back.
        /// </summary>
        private void buttonGetGainOffset_Click(object sender, EventArgs e)
        {
            //シリアル通信情報
            using (SerialPort serial_com = new SerialPort(
                this.select_com_port,
                int.Parse(this.baudrate),
                Parity.None,
                8,
                StopBits.One))
            {
                //シリアル通信接続情報
                serial_com.ReadTimeout = 500;
                serial_com.NewLine = "\r";
                //接続
                try
                {
                    serial_com.Open();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

                //受信用
                byte[] input_data = new byte[1024];

                //問い合わせ
                serial_com.WriteLine("GET:GOI");
                Thread.Sleep(500);

                //受信
                try
                {
                    serial_com.Read(input_data, 0, input_data.Length);
                    String input_str = System.Text.Encoding.ASCII.GetString(input_data);

                    textBoxRgbGainR.Text = input_str.Substring(4, 4);
                    textBoxRgbGainG.Text = input_str.Substring(9, 4);
                    textBoxRgbGainB.Text = input_str.Substring(14, 4);
                    textBoxRgbOffsetR.Text = input_str.Substring(19, 4);
                    textBoxRgbOffsetG.Text = input_str.Substring(24, 4);
                    textBoxRgbOffsetB.Text = input_str.Substring(29, 4);
                    textBoxYuvGainY.Text = input_str.Substring(34, 4);
                    textBoxYuvGainU.Text = input_str.Substring(39, 4);
                    textBoxYuvGainV.Text = input_str.Substring(44, 4);
                    textBoxYuvOffsetY.Text = input_str.Substring(49, 4);
                    textBoxYuvOffsetU.Text = input_str.Substring(54, 4);
                    textBoxYuvOffsetV.Text = input_str.Substring(59, 4);


                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    serial_com.Close();
                    return;
                }

                serial_com.Close();
            }
        }

        /// <summary>
        /// Builds "SET:GOI:" from the twelve gain/offset boxes and sends it. Values in a group of
        /// three are separated by commas and each group ends with ";". For example, gains 512 and
        /// offsets 0 give "SET:GOI:0512,0512,0512;0000,0000,0000;..." up to the twelfth value.
        /// </summary>
        private void buttonSetGainOffset_Click(object sender, EventArgs e)
        {
            //シリアル通信情報
            using (SerialPort serial_com = new SerialPort(
                this.select_com_port,
                int.Parse(this.baudrate),
                Parity.None,
                8,
                StopBits.One))
            {
                //シリアル通信接続情報
                serial_com.ReadTimeout = 500;
                serial_com.NewLine = "\r";
                //接続
                try
                {
                    serial_com.Open();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

                //受信用
                byte[] input_data = new byte[1024];

                //コマンド文字列生成
                String tx_cmd_str = "SET:GOI:";

                int cmdvalue = 0;

                try
                {
                    // Each value is parsed and formatted with D4, which pads to at least four
                    // digits: 5 becomes "0005" and 12345 stays "12345". If any box is not an
                    // integer, the handler shows the error and returns before anything is sent.
                    cmdvalue = int.Parse(textBoxRgbGainR.Text);
                    tx_cmd_str += String.Format("{0:D4},", cmdvalue);
                    cmdvalue = int.Parse(textBoxRgbGainG.Text);
                    tx_cmd_str += String.Format("{0:D4},", cmdvalue);
                    cmdvalue = int.Parse(textBoxRgbGainB.Text);
                    tx_cmd_str += String.Format("{0:D4};", cmdvalue);
                    cmdvalue = int.Parse(textBoxRgbOffsetR.Text);
                    tx_cmd_str += String.Format("{0:D4},", cmdvalue);
                    cmdvalue = int.Parse(textBoxRgbOffsetG.Text);
                    tx_cmd_str += String.Format("{0:D4},", cmdvalue);
                    cmdvalue = int.Parse(textBoxRgbOffsetB.Text);
                    tx_cmd_str += String.Format("{0:D4};", cmdvalue);
                    cmdvalue = int.Parse(textBoxYuvGainY.Text);
                    tx_cmd_str += String.Format("{0:D4},", cmdvalue);
                    cmdvalue = int.Parse(textBoxYuvGainU.Text);
                    tx_cmd_str += String.Format("{0:D4},", cmdvalue);
                    cmdvalue = int.Parse(textBoxYuvGainV.Text);
                    tx_cmd_str += String.Format("{0:D4};", cmdvalue);
                    cmdvalue = int.Parse(textBoxYuvOffsetY.Text);
                    tx_cmd_str += String.Format("{0:D4},", cmdvalue);
                    cmdvalue = int.Parse(textBoxYuvOffsetU.Text);
                    tx_cmd_str += String.Format("{0:D4},", cmdvalue);
                    cmdvalue = int.Parse(textBoxYuvOffsetV.Text);
                    tx_cmd_str += String.Format("{0:D4};", cmdvalue);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    serial_com.Close();
                    return;
                }

                //問い合わせ
                serial_com.WriteLine(tx_cmd_str);
                // The device's reply is read only to clear it; its content is not checked, so only
                // a read timeout is reported.
                Thread.Sleep(500);

                //受信
                try
                {
                    serial_com.Read(input_data, 0, input_data.Length);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    serial_com.Close();
                    return;
                }

                serial_com.Close();
            }
        }

        /// <summary>
        /// After confirmation, sends "CLR:ALL" and reports the result from the first two reply
        /// bytes, with "NG" meaning failure.
        /// </summary>
        private void buttonDefaultSetting_Click(object sender, EventArgs e)
        {
            String msg = "出荷時設定に戻しますか？";

            if (System.Windows.Forms.DialogResult.Yes != MessageBox.Show(msg, "出荷時設定", MessageBoxButtons.YesNo))
            {
                return;
            }


            //シリアル通信情報
            using (SerialPort serial_com = new SerialPort(
                this.select_com_port,
                int.Parse(this.baudrate),
                Parity.None,
                8,
                StopBits.One))
            {
                //シリアル通信接続情報
                serial_com.ReadTimeout = 2000;
                serial_com.NewLine = "\r";
                //接続
                try
                {
                    serial_com.Open();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

                //受信用
                byte[] input_data = new byte[1024];

                //問い合わせ
                serial_com.WriteLine("CLR:ALL");
                // Only 500 ms wait, but the 2000 ms ReadTimeout lets Read keep waiting if nothing
                // has arrived yet.
                Thread.Sleep(500);

                //受信
                try
                {
                    serial_com.Read(input_data, 0, input_data.Length);

                    String rxstr = System.Text.Encoding.ASCII.GetString(input_data, 0, 2);
                    if (rxstr == "NG")
                    {
                        MessageBox.Show(this, "出荷時設定 失敗!!", "出荷時設定");
                    }
                    else
                    {
                        MessageBox.Show(this, "出荷時設定 成功!!", "出荷時設定");
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    serial_com.Close();
                    return;
                }

                serial_com.Close();
            }
        }

        /// <summary>
        /// Sends "TST:HBT" after a Yes/No prompt and waits 2 seconds before reading. A reply
        /// starting with "NG" is shown as a failed check and anything else as success.
        /// </summary>
        private void buttonHDBaseTSciCheck_Click(object sender, EventArgs e)
        {
            String msg = "HDBaseT通信確認を行います";

            if (System.Windows.Forms.DialogResult.Yes != MessageBox.Show(msg, "通信確認", MessageBoxButtons.YesNo))
            {
                return;
            }


            //シリアル通信情報
            using (SerialPort serial_com = new SerialPort(
                this.select_com_port,
                int.Parse(this.baudrate),
                Parity.None,
                8,
                StopBits.One))
            {
                //シリアル通信接続情報
                serial_com.ReadTimeout = 2000;
                serial_com.NewLine = "\r";
                //接続
                try
                {
                    serial_com.Open();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

                //受信用
                byte[] input_data = new byte[1024];

                //問い合わせ
                serial_com.WriteLine("TST:HBT");
                
                Thread.Sleep(1000 * 2);

                //受信
                try
                {
                    serial_com.Read(input_data, 0, input_data.Length);
                    String rxstr = System.Text.Encoding.ASCII.GetString(input_data, 0, 2);
                    if (rxstr == "NG")
                    {
                        MessageBox.Show(this, "通信失敗!!", "通信確認");
                    }
                    else
                    {
                        MessageBox.Show(this, "通信成功!!", "通信確認");
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    serial_com.Close();
                    return;
                }

                serial_com.Close();
            }

        }

        /// <summary>
        /// Delegates to init_com_port with false.
        /// </summary>
        private void toolStripMenuItemCom_Click(object sender, EventArgs e)
        {
            init_com_port(false);
        }

        /// <summary>
        /// Sends "SET:ROT:0000" and waits 200 ms. The reply is read but not inspected, so only open
        /// or read exceptions are shown.
        /// </summary>
        private void buttonHdmiSelect_Click(object sender, EventArgs e)
        {
            //シリアル通信情報
            using (SerialPort serial_com = new SerialPort(
                this.select_com_port,
                int.Parse(this.baudrate),
                Parity.None,
                8,
                StopBits.One))
            {
                //シリアル通信接続情報
                serial_com.ReadTimeout = 2000;
                serial_com.NewLine = "\r";
                //接続
                try
                {
                    serial_com.Open();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

                //受信用
                byte[] input_data = new byte[1024];

                //問い合わせ
                serial_com.WriteLine("SET:ROT:0000");
                Thread.Sleep(200);

                //受信
                try
                {
                    serial_com.Read(input_data, 0, input_data.Length);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    serial_com.Close();
                    return;
                }

                serial_com.Close();
            }
        }

        /// <summary>
        /// Same as the HDMI select handler but sends "SET:ROT:0001".
        /// </summary>
        private void buttonAnalogSelect_Click(object sender, EventArgs e)
        {
            //シリアル通信情報
            using (SerialPort serial_com = new SerialPort(
                this.select_com_port,
                int.Parse(this.baudrate),
                Parity.None,
                8,
                StopBits.One))
            {
                //シリアル通信接続情報
                serial_com.ReadTimeout = 2000;
                serial_com.NewLine = "\r";
                //接続
                try
                {
                    serial_com.Open();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

                //受信用
                byte[] input_data = new byte[1024];

                //問い合わせ
                serial_com.WriteLine("SET:ROT:0001");
                Thread.Sleep(200);

                //受信
                try
                {
                    serial_com.Read(input_data, 0, input_data.Length);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    serial_com.Close();
                    return;
                }

                serial_com.Close();
            }
        }

        /// <summary>
        /// Sends "TST:HBI" and returns false if the port fails to open, the read throws, or the
        /// reply starts with "NG", and true otherwise. It moves the progress bar to 7 and 10 while
        /// waiting, and the caller sets the bar again afterwards.
        /// </summary>
        private bool read_product_connect()
        {
            //シリアル通信情報
            using (SerialPort serial_com = new SerialPort(
                this.select_com_port,
                int.Parse(this.baudrate),
                Parity.None,
                8,
                StopBits.One))
            {
                //シリアル通信接続情報
                serial_com.ReadTimeout = 3000;
                serial_com.NewLine = "\r";
                //接続
                try
                {
                    serial_com.Open();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return false;
                }

                //受信用
                byte[] input_data = new byte[1024];

                //問い合わせ
                serial_com.WriteLine("TST:HBI");
                toolStripProgressBar1.Value = 7;
                Thread.Sleep(3000);

                bool ret = true;

                //受信
                try
                {
                    toolStripProgressBar1.Value = 10;
                    serial_com.Read(input_data, 0, input_data.Length);

                    String rxstr = System.Text.Encoding.ASCII.GetString(input_data, 0, 2);
                    if (rxstr == "NG")
                    {
                        ret = false;
                    }
                    
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    serial_com.Close();
                    return false;
                }

                serial_com.Close();

                return ret;
            }
        }

        /// <summary>
        /// Product check: resets the progress bar, asks for confirmation, reads the version, then
        /// sets comboBoxProductSelect from the software version and shows a result message. Setting
        /// the combo index raises SelectedIndexChanged when the index actually changes. If
        /// read_product_version fails, no result message is shown and only the bar is reset.
        /// </summary>
        private void buttonSetupProductCheck_Click(object sender, EventArgs e)
        {
            toolStripProgressBar1.Value = 0;

            String msg = "設定機器確認を行います";

            if (System.Windows.Forms.DialogResult.Yes != MessageBox.Show(msg, "設定機器確認", MessageBoxButtons.YesNo))
            {
                return;
            }

            toolStripProgressBar1.Value = 3;

            //Ver取得
            if (read_product_version())
            {
                // The box was just filled with four characters from the reply, so the first three
                // are there; they name the family: "1.0", "S20" or "P20".
                String product_type = textBoxSoftVersion.Text.Substring(0, 3);

                String str;        //結果メッセージ

                //KE-201PT なら
                if (product_type == "1.0")
                {
                    // The 1.0 family has no connection test. 1.06 and 1.07 share one index, and
                    // any other 1.0x version gives a failure message and leaves the combo
                    // unchanged.
                    if ((textBoxSoftVersion.Text == "1.06") ||
                        (textBoxSoftVersion.Text == "1.07"))
                    {
                        comboBoxProductSelect.SelectedIndex = KE201PT_v106_to_v107;        //「1.06」を選択
                        str = "確認成功!! v1.06";
                    }
                    else if (textBoxSoftVersion.Text == "1.05")
                    {
                        comboBoxProductSelect.SelectedIndex = KE201PT_v105;        //「1.05」を選択
                        str = "確認成功!! v1.05";
                    }
                    else if (textBoxSoftVersion.Text == "1.04")
                    {
                        comboBoxProductSelect.SelectedIndex = KE201PT_v104;        //「1.04」を選択
                        str = "確認成功!! v1.04";
                    }
                    else
                    {
                        str = "確認失敗!!";
                    }
                }
                else if (product_type == "S20")
                {
                    toolStripProgressBar1.Value = 6;

                    // The connection test runs before the mapping. Its result affects only the
                    // message; the combo index is set either way.
                    bool result = read_product_connect();        //接続確認

                    // S200 to S203 share one index, and S204, S205 and S206 each have their own.
                    // Any other S20x text, such as "S207" or "S209", falls through to the v207
                    // index.
                    if ((textBoxSoftVersion.Text == "S200") || (textBoxSoftVersion.Text == "S201") || (textBoxSoftVersion.Text == "S202") || (textBoxSoftVersion.Text == "S203"))
                    {
                        comboBoxProductSelect.SelectedIndex = KE201ST_v200_to_v203;        //「S20x」を選択
                    }
                    else if (textBoxSoftVersion.Text == "S204")
                    {
                        comboBoxProductSelect.SelectedIndex = KE201ST_v204;        //「S204」を選択
                    }
                    else if (textBoxSoftVersion.Text == "S205")
                    {
                        comboBoxProductSelect.SelectedIndex = KE201ST_v205;        //「S205」を選択
                    }
                    else if (textBoxSoftVersion.Text == "S206")
                    {
                        comboBoxProductSelect.SelectedIndex = KE201ST_v206;        //「S206」を選択
                    }
                    else
                    {
                        comboBoxProductSelect.SelectedIndex = KE201ST_v207;        //「S207」を選択
                    }

                    toolStripProgressBar1.Value = 9;

                    if (result == true)
                    {
                        str = "確認成功!! v";
                    }
                    else
                    {
                        str = "確認失敗!! v";
                    }
                    // The message ends with "v" plus the version text, e.g. "vS205", after the
                    // success or failure wording.
                    str += textBoxSoftVersion.Text;
                }
                else if (product_type == "P20")
                {
                    toolStripProgressBar1.Value = 6;

                    bool result = read_product_connect();        //接続確認

                    // P-family mapping mirrors the S family: P200 to P203 share one index, and any
                    // unlisted P20x such as "P209" selects the v207 index.
                    if ((textBoxSoftVersion.Text == "P200") || (textBoxSoftVersion.Text == "P201") || (textBoxSoftVersion.Text == "P202") || (textBoxSoftVersion.Text == "P203"))
                    {
                        comboBoxProductSelect.SelectedIndex = KE201PT_v200_to_v203;        //「P20x」を選択
                    }
                    else if (textBoxSoftVersion.Text == "P204")
                    {
                        comboBoxProductSelect.SelectedIndex = KE201PT_v204;        //「P204」を選択
                    }
                    else if (textBoxSoftVersion.Text == "P205")
                    {
                        comboBoxProductSelect.SelectedIndex = KE201PT_v205;        //「P205」を選択
                    }
                    else if (textBoxSoftVersion.Text == "P206")
                    {
                        comboBoxProductSelect.SelectedIndex = KE201PT_v206;        //「P206」を選択
                    }
                    else
                    {
                        comboBoxProductSelect.SelectedIndex = KE201PT_v207;        //「P207」を選択
                    }

                    toolStripProgressBar1.Value = 9;

                    if (result == true)
                    {
                        str = "確認成功!! v";
                    }
                    else
                    {
                        str = "確認失敗!! v";
                    }
                    str += textBoxSoftVersion.Text;
                }
                else
                {
                    // Any other family prefix is reported as a failure and the combo is not
                    // touched.
                    str = "確認失敗!!";
                }

                toolStripProgressBar1.Value = 10;

                MessageBox.Show(this, str, "設定機器確認");
            }
            // Reached after every path past the confirmation, so the bar returns to 0 whether the
            // check succeeded, failed or the version read failed.
            toolStripProgressBar1.Value = 0;


        }

        /// <summary>
        /// Runs both for user selection and for the SelectedIndex assignments in
        /// buttonSetupProductCheck_Click, so the form is reconfigured after an automatic product
        /// detection too.
        /// </summary>
        private void comboBoxProductSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            change_user_config_for_product();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal (disposing true) and when it
            // exists; the base Form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }


}
