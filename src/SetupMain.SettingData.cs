/*
 * Moves device settings between the form's controls and either a unit on a serial port or a
 * settings file. Writing sends one SET:ALL line built by get_setting_value, then the free
 * commands. The three older product entries get one SET:FCn line per command; every other entry
 * gets a single SET:FCA line holding all seven. Each free command is first checked by
 * check_free_command. Reading sends GET:ALL, passes the reply to set_setting_value, then requests
 * each free command separately, and opening a file passes its text to the same parser. Every
 * serial exchange is a write, a fixed sleep, then one Read into a 1024-byte buffer that is zeroed
 * between steps, and the first error or counted NG reply ends the sequence with the port closed.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Text;

namespace KE201PTSetupApplication
{
    public partial class SetupMain : System.Windows.Forms.Form
    {
        // FREEコマンドチェック
        private int check_free_command(string command, ref string write_command)
        {
            // 62文字まで
            if (command.Length > 62)
                return 1;

            // フォーマットチェック
            for (int l_i = 0; l_i < command.Length; l_i++)
            {
                // Checks a free command of at most 62 characters (63 or more returns 1 before
                // anything is appended) and appends its escape sequences to write_command. Each
                // backslash must be followed by two hexadecimal digits of either case, or 2 is
                // returned. For "A\1fB" the backslash at index 1 is appended with '1' and 'f', l_i
                // stops on index 3, and the loop's increment moves on to 'B'; the result is 0. An
                // empty command returns 0 and appends nothing.
                if (command[l_i] == '\\')
                {
                    // The backslash is appended before its digits are checked, so when 2 is
                    // returned write_command already holds the backslash and any digit that
                    // passed.
                    write_command += command[l_i];

                    // Step onto the first digit. The bounds test runs before the index, so a
                    // backslash as the last character returns 2 instead of reading past the end.
                    l_i++;
                    if ((l_i < command.Length) &&
                        (('0' <= command[l_i] && command[l_i] <= '9') ||
                        ('A' <= command[l_i] && command[l_i] <= 'F') ||
                        ('a' <= command[l_i] && command[l_i] <= 'f')))
                    {
                        write_command += command[l_i];
                        // Move onto the second digit. After it is appended, the for loop's own
                        // increment steps past it, so a complete escape always consumes three
                        // characters.
                        l_i++;
                    }
                    else
                        return 2;

                    // Same bounds-then-digit test for the second character, so "\4" at the end of
                    // the string fails here with 2.
                    if ((l_i < command.Length) &&
                        (('0' <= command[l_i] && command[l_i] <= '9') ||
                        ('A' <= command[l_i] && command[l_i] <= 'F') ||
                        ('a' <= command[l_i] && command[l_i] <= 'f')))
                    {
                        write_command += command[l_i];
                    }
                    else
                        return 2;
                }
            }
            // 0 means every escape was complete. write_data_function adds up the results of seven
            // calls, so one failure anywhere makes the total nonzero.
            return 0;
        }

        // データ書き込み
        private void write_data_function(object sender, System.EventArgs e)
        {
            // Runs only after the user answers Yes. The port uses the shared select_com_port and
            // baudrate values with 8 data bits, no parity and one stop bit. A baudrate that
            // int.Parse cannot read throws out of this handler before the using block is entered.
            // The using block disposes the port on every return, so the explicit Close calls
            // before each return only release it sooner.
            string l_message = "設定データを本体に書き込みますか？";
            if (DialogResult.Yes != MessageBox.Show(l_message, "データ書き込み", MessageBoxButtons.YesNo))
                return;

            // SerialPortオープン
            using (SerialPort m_serial_port = new SerialPort(select_com_port, int.Parse(baudrate), Parity.None, 8, StopBits.One))
            {
                // プログレスバー0
                toolStripProgressBar1.Value = 0;

                // 設定
                m_serial_port.ReadTimeout = 2000;
                // WriteLine ends every command with a carriage return. The 2000 ms ReadTimeout
                // makes Read throw TimeoutException when the unit sends nothing, and each catch
                // block below shows that message.
                m_serial_port.NewLine = "\r";

                // オープン
                try
                {
                    // Opening fails when, for example, the port name does not exist or another
                    // program holds the port. The message is shown and the handler returns without
                    // sending anything.
                    m_serial_port.Open();
                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);
                    return;
                }

                // 設定データ書き込み
                byte[] m_serial_recv_data = new byte[1024];
                // The whole settings record goes out as one line: this prefix followed by the text
                // get_setting_value builds from the controls.
                string m_serial_send_data = "SET:ALL:";
                m_serial_send_data += get_setting_value();
                m_serial_port.WriteLine(m_serial_send_data);
                // The 700 ms pause lets the reply arrive before the single Read below. Read
                // returns as soon as some bytes are buffered and does not wait for a complete
                // response.
                Thread.Sleep(700);

                // データ読み込み
                try
                {
                    // At most 1024 bytes are taken. Anything beyond that stays in the port's input
                    // buffer for the next Read.
                    m_serial_port.Read(m_serial_recv_data, 0, m_serial_recv_data.Length);
                    // Only the first two bytes are inspected: a reply starting with NG is a
                    // failure, and any other two characters count as success.
                    string m_ret_str = Encoding.ASCII.GetString(m_serial_recv_data, 0, 2);
                    if (m_ret_str == "NG")
                    {
                        MessageBox.Show(this, "書き込み失敗!!", "データ書き込み");
                        m_serial_port.Close();
                        return;
                    }

                    // プログレスバー5
                    toolStripProgressBar1.Value = 5;
                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);
                    m_serial_port.Close();
                    return;
                }

                // The three older product entries write free commands 1 to 3 only, each in its own
                // SET:FCn line. Every other selection falls through to the combined SET:FCA line
                // further down. If FC2 or FC3 fails here, the lines already sent stay written to
                // the unit.
                if ((comboBoxProductSelect.SelectedIndex == KE201PT_v104) ||
                    (comboBoxProductSelect.SelectedIndex == KE201PT_v105) ||
                    (comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107))
                {
                    // バッファクリア
                    Array.Clear(m_serial_recv_data, 0, m_serial_recv_data.Length);

                    // FREE COMMAND1設定コマンド送信
                    m_serial_send_data = "SET:FC1:";
                    // check_free_command appends to m_serial_send_data in place, so after this
                    // call the line is the eight-character prefix plus the checked content. A
                    // format error stops here, before anything is sent for this command.
                    if (check_free_command(textBoxFreeCommand1.Text, ref m_serial_send_data) != 0)
                    {
                        MessageBox.Show("FREEコマンドエラー");
                        m_serial_port.Close();
                        return;
                    }
                    m_serial_port.WriteLine(m_serial_send_data);
                    // Acknowledgements for single free commands get a shorter 300 ms wait than the
                    // full settings record.
                    Thread.Sleep(300);

                    // データ読み込み
                    try
                    {
                        m_serial_port.Read(m_serial_recv_data, 0, m_serial_recv_data.Length);
                        string m_ret_str = Encoding.ASCII.GetString(m_serial_recv_data, 0, 2);
                        // プログレスバー6
                        toolStripProgressBar1.Value = 6;
                        // NG counts as a failure only when the line is longer than its
                        // eight-character prefix, that is when the command added something. With
                        // an empty text box the line is just SET:FC1:, and an NG reply to it is
                        // passed over.
                        if ((m_serial_send_data.Length > 8) && (m_ret_str == "NG"))
                        {
                            MessageBox.Show(this, "書き込み失敗!!", "データ書き込み");
                            m_serial_port.Close();
                            return;
                        }
                    }
                    catch (Exception e2)
                    {
                        MessageBox.Show(e2.Message);
                        m_serial_port.Close();
                        return;
                    }

                    // バッファクリア
                    Array.Clear(m_serial_recv_data, 0, m_serial_recv_data.Length);

                    // FREE COMMAND2設定コマンド送信
                    m_serial_send_data = "SET:FC2:";
                    // Same check, send and acknowledgement sequence as FC1, using the second text
                    // box; progress moves to 8 after the reply.
                    if (check_free_command(textBoxFreeCommand2.Text, ref m_serial_send_data) != 0)
                    {
                        MessageBox.Show("FREEコマンドエラー");
                        m_serial_port.Close();
                        return;
                    }
                    m_serial_port.WriteLine(m_serial_send_data);
                    Thread.Sleep(300);

                    // データ読み込み
                    try
                    {
                        m_serial_port.Read(m_serial_recv_data, 0, m_serial_recv_data.Length);
                        string m_ret_str = Encoding.ASCII.GetString(m_serial_recv_data, 0, 2);
                        // プログレスバー8
                        toolStripProgressBar1.Value = 8;
                        // Same prefix-length rule as FC1: an NG reply to an empty FC2 line does
                        // not stop the write.
                        if ((m_serial_send_data.Length > 8) && (m_ret_str == "NG"))
                        {
                            MessageBox.Show(this, "書き込み失敗!!", "データ書き込み");
                            m_serial_port.Close();
                            return;
                        }
                    }
                    catch (Exception e2)
                    {
                        MessageBox.Show(e2.Message);
                        m_serial_port.Close();
                        return;
                    }

                    // バッファクリア
                    Array.Clear(m_serial_recv_data, 0, m_serial_recv_data.Length);

                    // FREE COMMAND3設定コマンド送信
                    m_serial_send_data = "SET:FC3:";
                    // Third and last free command for the older products; progress reaches 10
                    // after its reply.
                    if (check_free_command(textBoxFreeCommand3.Text, ref m_serial_send_data) != 0)
                    {
                        MessageBox.Show("FREEコマンドエラー");
                        m_serial_port.Close();
                        return;
                    }
                    m_serial_port.WriteLine(m_serial_send_data);
                    Thread.Sleep(300);

                    // データ読み込み
                    try
                    {
                        m_serial_port.Read(m_serial_recv_data, 0, m_serial_recv_data.Length);
                        string m_ret_str = Encoding.ASCII.GetString(m_serial_recv_data, 0, 2);
                        // プログレスバー10
                        toolStripProgressBar1.Value = 10;
                        // Same prefix-length rule as FC1 and FC2.
                        if ((m_serial_send_data.Length > 8) && (m_ret_str == "NG"))
                        {
                            MessageBox.Show(this, "書き込み失敗!!", "データ書き込み");
                            m_serial_port.Close();
                            return;
                        }
                    }
                    catch (Exception e2)
                    {
                        MessageBox.Show(e2.Message);
                        m_serial_port.Close();
                        return;
                    }

                    // 完了
                    MessageBox.Show(this, "書き込み完了!!", "データ書き込み");

                    // プログレスバー0
                    toolStripProgressBar1.Value = 0;

                    // クローズ
                    m_serial_port.Close();
                    // Returning here keeps the older products from also sending the SET:FCA line
                    // below.
                    return;
                }

                // バッファクリア
                Array.Clear(m_serial_recv_data, 0, m_serial_recv_data.Length);

                // FCコマンド設定コマンド
                m_serial_send_data = "SET:FCA:";
                int result = 0;
                // Each of the seven fields is its header, the checked content and a semicolon, all
                // appended to one string. Every field is built even after an earlier one fails, so
                // result is the sum of all seven return codes; for example 0+2+0+1+0+0+0 gives 3.
                m_serial_send_data += head_fc1;
                result += check_free_command(textBoxFreeCommand1.Text, ref m_serial_send_data);
                m_serial_send_data += ";";
                m_serial_send_data += head_fc2;
                result += check_free_command(textBoxFreeCommand2.Text, ref m_serial_send_data);
                m_serial_send_data += ";";
                m_serial_send_data += head_fc3;
                result += check_free_command(textBoxFreeCommand3.Text, ref m_serial_send_data);
                m_serial_send_data += ";";
                m_serial_send_data += head_fc4;
                result += check_free_command(textBoxFreeCommand4.Text, ref m_serial_send_data);
                m_serial_send_data += ";";
                m_serial_send_data += head_fc5;
                result += check_free_command(textBoxFreeCommand5.Text, ref m_serial_send_data);
                m_serial_send_data += ";";
                m_serial_send_data += head_fc6;
                result += check_free_command(textBoxFreeCommand6.Text, ref m_serial_send_data);
                m_serial_send_data += ";";
                m_serial_send_data += head_fc7;
                result += check_free_command(textBoxFreeCommand7.Text, ref m_serial_send_data);
                m_serial_send_data += ";";
                // Any nonzero sum stops before this line is sent. The SET:ALL data written earlier
                // stays on the unit.
                if (result != 0)
                {
                    MessageBox.Show("FREEコマンドエラー");
                    m_serial_port.Close();
                    return;
                }
                m_serial_port.WriteLine(m_serial_send_data);
                // One 300 ms wait covers the acknowledgement for all seven commands together.
                Thread.Sleep(300);

                // データ読み込み
                try
                {
                    m_serial_port.Read(m_serial_recv_data, 0, m_serial_recv_data.Length);
                    string m_ret_str = Encoding.ASCII.GetString(m_serial_recv_data, 0, 2);
                    // プログレスバー10
                    toolStripProgressBar1.Value = 10;
                    // 8 + 5 * 7 = 43 is the length of the line when no field adds content, given
                    // four-character headers: the eight-character prefix plus seven headers, each
                    // followed by a semicolon. At or below that length an NG reply is passed over
                    // and completion is reported, matching the per-command rule in the older path.
                    if ((m_serial_send_data.Length > (8 + 5 * 7)) && (m_ret_str == "NG"))
                    {
                        MessageBox.Show(this, "書き込み失敗!!", "データ書き込み");
                        m_serial_port.Close();
                        return;
                    }
                    else
                        MessageBox.Show(this, "書き込み完了!!", "データ書き込み");
                }
                catch (Exception e2)
                {
                    // A timeout or port error after the combined line was sent leaves unknown
                    // whether the unit stored it; only the message is shown.
                    MessageBox.Show(e2.Message);
                    m_serial_port.Close();
                    return;
                }

                // プログレスバー0
                toolStripProgressBar1.Value = 0;

                // クローズ
                m_serial_port.Close();
            }
        }


        // ボタンイベント処理
        private void buttonWriteData_Click(object sender, System.EventArgs e)
        {
            // The whole write, including its sleeps and reads, runs inside this click handler on
            // the form's UI thread.
            write_data_function(sender, e);
        }

        // 設定データの反映
        private void set_setting_value(string param)
        {
            // パラメータを分割して取得
            char[] separator = {';', '\r'};
            // Parses settings text from the unit or from a file. The text is split into segments
            // at semicolons and carriage returns, and each segment starts with a four-character
            // header. Parsing stops at the first segment shorter than four characters, so two
            // separators in a row produce an empty segment that ends the loop and later segments
            // are ignored. Exceptions from Substring, int.Parse, an index lookup or a
            // SelectedIndex assignment are not caught here; they reach the caller, and segments
            // handled before the failing one stay applied to the controls.
            string[] ret = param.Split(separator);
            foreach (string ret_value in ret)
            {
                // break rather than continue: a short segment ends the whole parse instead of
                // being skipped.
                if (ret_value.Length < 4)
                    break;

                string data_head = ret_value.Substring(0, 4);
                // Headers in this list carry a numeric value, and the others are tried against the
                // free-command headers below.
                if((data_head == head_vaf) ||
                    (data_head == head_var) ||
                    (data_head == head_van) ||
                    (data_head == head_vhp) ||
                    (data_head == head_vhd) ||
                    (data_head == head_aav) ||
                    (data_head == head_ahv) ||
                    (data_head == head_aar) ||
                    (data_head == head_ahr) ||
                    (data_head == head_ear) ||
                    (data_head == head_ehr) ||
                    (data_head == head_ehs) ||
                    (data_head == head_ehb) ||
                    (data_head == head_ehc) ||
                    (data_head == head_ehm) ||
                    (data_head == head_swh) ||
                    (data_head == head_swa) ||
                    (data_head == head_pi1) ||
                    (data_head == head_pi2) ||
                    (data_head == head_pi3) ||
                    (data_head == head_po1) ||
                    (data_head == head_po2) ||
                    (data_head == head_po3) ||
                    (data_head == head_cbr) ||
                    (data_head == head_cpa) ||
                    (data_head == head_csb) ||
                    (data_head == head_dpc) ||
                    (data_head == head_dps) ||
                    (data_head == head_dpr) ||
                    (data_head == head_dpd) ||
                    (data_head == head_dpt) ||
                    (data_head == head_dac) ||
                    (data_head == head_dar) ||
                    (data_head == head_dad) ||
                    (data_head == head_sci) ||
                    (data_head == head_sco) ||
                    (data_head == head_scv) ||
                    (data_head == head_scp) ||
                    (data_head == head_scm) ||
                    (data_head == head_pm1) ||
                    (data_head == head_pm2) ||
                    (data_head == head_pm3) ||
                    (data_head == head_ald)
                )
                {
                    // Exactly the four characters after the header are parsed. A segment shorter
                    // than eight characters makes Substring throw, text that int.Parse cannot read
                    // throws FormatException, and anything after the eighth character is ignored.
                    // For example, the head_var header followed by 0001 gives data_tail 1, which
                    // selects the second entry of comboBoxRgbAutoSetup.
                    int data_tail = int.Parse(ret_value.Substring(4, 4));
                    if (data_head == head_vaf)                                  // VAF AnalogVideoFormat
                    {
                        // The value is used directly as the index, so it must be -1 or a valid
                        // item index of the combo box, otherwise the assignment throws.
                        comboBoxAnalogFormat.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_var)                             // VAR RGB Auto Mode
                    {
                        comboBoxRgbAutoSetup.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_van)                             // VAN NO Signal
                    {
                        comboBoxNosignalFunc.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_vhp)                             // VHP Hdmi Hpd Function
                    {
                        comboBoxHdmiHpdTiming.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_vhd)                             // VHD Hdcp Function
                    {
                        comboBoxHdcpDisable.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_aav)                             // AAV Analog Audio Output Mode
                    {
                        comboBoxAnalogAudioVolume.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_ahv)                             // AHV Hdmi Audio Output Mode
                    {
                        comboBoxHdmiAudioVolume.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_aar)                             // AAR Analog Audio Root mute
                    {
                        comboBoxAnalogAudioRoot.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_ahr)                             // AHR Hdmi Audio Root mute
                    {
                        comboBoxHdmiAudioRoot.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_ear)                             // EAR Analog Edid Resolution
                    {
                        // This value indexes edid_reso_object, and the object found is selected.
                        // The numbers therefore follow that table's order, not the combo box's
                        // item positions, and a value past the table's end throws
                        // IndexOutOfRangeException.
                        comboBoxAnalogEdidReso.SelectedItem = edid_reso_object[data_tail];
                    }
                    else if (data_head == head_ehr)                             // EHR Hdmi Edid Resultion
                    {
                        // The HDMI resolution, unlike the analog one above, is a plain item index.
                        comboBoxHdmiEdidReso.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_ehs)                             // EHS Hdmi Edid Audio Fs
                    {
                        comboBoxHdmiEdidAudioFs.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_ehb)                             // EHB Hdmi Edid Audio Bits
                    {
                        comboBoxHdmiEdidAudioBits.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_ehc)                             // EHC Hdmi Edid Audio Channels
                    {
                        comboBoxHdmiEdidAudioCh.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_ehm)                             // EHM Hdmi Edid Mode
                    {
                        comboBoxHdmiEdidMode.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_swh)                             // SWH SW Hdmi Fanction
                    {
                        // sw_function_object serves both the HDMI and the analog switch controls,
                        // so one value means the same function on either control.
                        comboBoxHdmiSw.SelectedItem = sw_function_object[data_tail];
                    }
                    else if (data_head == head_swa)                             // SWA SW Analog Function
                    {
                        comboBoxAnalogSw.SelectedItem = sw_function_object[data_tail];
                    }
                    else if (data_head == head_pi1)                             // PI1 Parallel In1 Function
                    {
                        // The meaning of the value depends on the product selected when the text
                        // is parsed, so the product must be chosen before reading or opening a
                        // file. v104 and v105 share one table and v106_to_v107 has its own. These
                        // equality tests run first; after them, any index at or above KE201PT_v205
                        // uses parallel_in_function_object, and every remaining selection uses the
                        // v204 table.
                        if (comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107)
                        {
                            comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v106[data_tail];
                        }
                        else if (comboBoxProductSelect.SelectedIndex == KE201PT_v105)
                        {
                            comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v104_v105[data_tail];
                        }
                        else if (comboBoxProductSelect.SelectedIndex == KE201PT_v104)
                        {
                            comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v104_v105[data_tail];
                        }
                        else if (comboBoxProductSelect.SelectedIndex >= KE201PT_v205)
                        {
                            comboBoxParallelIn1.SelectedItem = parallel_in_function_object[data_tail];
                        }
                        else
                        {
                            comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v204[data_tail];
                        }
                    }
                    else if (data_head == head_pi2)                             // PI2 Parallel In2 Function
                    {
                        // Same table choice as parallel input 1, applied to the second input.
                        if (comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107)
                        {
                            comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v106[data_tail];
                        }
                        else if (comboBoxProductSelect.SelectedIndex == KE201PT_v105)
                        {
                            comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v104_v105[data_tail];
                        }
                        else if (comboBoxProductSelect.SelectedIndex == KE201PT_v104)
                        {
                            comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v104_v105[data_tail];
                        }
                        else if (comboBoxProductSelect.SelectedIndex >= KE201PT_v205)
                        {
                            comboBoxParallelIn2.SelectedItem = parallel_in_function_object[data_tail];
                        }
                        else
                        {
                            comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v204[data_tail];
                        }
                    }
                    else if (data_head == head_pi3)                             // PI3 Parallel In3 Function
                    {
                        // Same table choice as parallel input 1, applied to the third input.
                        if (comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107)
                        {
                            comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v106[data_tail];
                        }
                        else if (comboBoxProductSelect.SelectedIndex == KE201PT_v105)
                        {
                            comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v104_v105[data_tail];
                        }
                        else if (comboBoxProductSelect.SelectedIndex == KE201PT_v104)
                        {
                            comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v104_v105[data_tail];
                        }
                        else if (comboBoxProductSelect.SelectedIndex >= KE201PT_v205)
                        {
                            comboBoxParallelIn3.SelectedItem = parallel_in_function_object[data_tail];
                        }
                        else
                        {
                            comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v204[data_tail];
                        }
                    }
                    else if (data_head == head_po1)                             // PO1 Parallel Out1 Function
                    {
                        // v106_to_v107 and the eight listed PT and ST entries, from v200_to_v203
                        // through v206, share parallel_out_function_object_v106_to_v206. v105 and
                        // v104 each have their own table, and any other selection uses
                        // parallel_out_function_object.
                        if (comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107)
                        {
                            comboBoxParallelOut1.SelectedItem = parallel_out_function_object_v106_to_v206[data_tail];
                        }
                        else if (comboBoxProductSelect.SelectedIndex == KE201PT_v105)
                        {
                            comboBoxParallelOut1.SelectedItem = parallel_out_function_object_v105[data_tail];
                        }
                        else if (comboBoxProductSelect.SelectedIndex == KE201PT_v104)
                        {
                            comboBoxParallelOut1.SelectedItem = parallel_out_function_object_v104[data_tail];
                        }
                        else if ((comboBoxProductSelect.SelectedIndex == KE201PT_v200_to_v203) ||
                            (comboBoxProductSelect.SelectedIndex == KE201ST_v200_to_v203) ||
                            (comboBoxProductSelect.SelectedIndex == KE201PT_v204) ||
                            (comboBoxProductSelect.SelectedIndex == KE201ST_v204) ||
                            (comboBoxProductSelect.SelectedIndex == KE201PT_v205) ||
                            (comboBoxProductSelect.SelectedIndex == KE201ST_v205) ||
                            (comboBoxProductSelect.SelectedIndex == KE201PT_v206) ||
                            (comboBoxProductSelect.SelectedIndex == KE201ST_v206)
                        )
                        {
                            comboBoxParallelOut1.SelectedItem = parallel_out_function_object_v106_to_v206[data_tail];
                        }
                        else
                        {
                            comboBoxParallelOut1.SelectedItem = parallel_out_function_object[data_tail];
                        }
                    }
                    else if (data_head == head_po2)                             // PO2 Parallel Out2 Function
                    {
                        // Same table choice as parallel output 1, applied to the second output.
                        if (comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107)
                        {
                            comboBoxParallelOut2.SelectedItem = parallel_out_function_object_v106_to_v206[data_tail];
                        }
                        else if (comboBoxProductSelect.SelectedIndex == KE201PT_v105)
                        {
                            comboBoxParallelOut2.SelectedItem = parallel_out_function_object_v105[data_tail];
                        }
                        else if (comboBoxProductSelect.SelectedIndex == KE201PT_v104)
                        {
                            comboBoxParallelOut2.SelectedItem = parallel_out_function_object_v104[data_tail];
                        }
                        else if ((comboBoxProductSelect.SelectedIndex == KE201PT_v200_to_v203) ||
                            (comboBoxProductSelect.SelectedIndex == KE201ST_v200_to_v203) ||
                            (comboBoxProductSelect.SelectedIndex == KE201PT_v204) ||
                            (comboBoxProductSelect.SelectedIndex == KE201ST_v204) ||
                            (comboBoxProductSelect.SelectedIndex == KE201PT_v205) ||
                            (comboBoxProductSelect.SelectedIndex == KE201ST_v205) ||
                            (comboBoxProductSelect.SelectedIndex == KE201PT_v206) ||
                            (comboBoxProductSelect.SelectedIndex == KE201ST_v206)
                        )
                        {
                            comboBoxParallelOut2.SelectedItem = parallel_out_function_object_v106_to_v206[data_tail];
                        }
                        else
                        {
                            comboBoxParallelOut2.SelectedItem = parallel_out_function_object[data_tail];
                        }
                    }
                    else if (data_head == head_po3)                             // PO3 Parallel Out3 Function
                    {
                        // Same table choice as parallel output 1, applied to the third output.
                        if (comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107)
                        {
                            comboBoxParallelOut3.SelectedItem = parallel_out_function_object_v106_to_v206[data_tail];
                        }
                        else if (comboBoxProductSelect.SelectedIndex == KE201PT_v105)
                        {
                            comboBoxParallelOut3.SelectedItem = parallel_out_function_object_v105[data_tail];
                        }
                        else if (comboBoxProductSelect.SelectedIndex == KE201PT_v104)
                        {
                            comboBoxParallelOut3.SelectedItem = parallel_out_function_object_v104[data_tail];
                        }
                        else if ((comboBoxProductSelect.SelectedIndex == KE201PT_v200_to_v203) ||
                                    (comboBoxProductSelect.SelectedIndex == KE201ST_v200_to_v203) ||
                                    (comboBoxProductSelect.SelectedIndex == KE201PT_v204) ||
                                    (comboBoxProductSelect.SelectedIndex == KE201ST_v204) ||
                                    (comboBoxProductSelect.SelectedIndex == KE201PT_v205) ||
                                    (comboBoxProductSelect.SelectedIndex == KE201ST_v205) ||
                                    (comboBoxProductSelect.SelectedIndex == KE201PT_v206) ||
                                    (comboBoxProductSelect.SelectedIndex == KE201ST_v206)
                        )
                        {
                            comboBoxParallelOut3.SelectedItem = parallel_out_function_object_v106_to_v206[data_tail];
                        }
                        else
                        {
                            comboBoxParallelOut3.SelectedItem = parallel_out_function_object[data_tail];
                        }
                    }
                    else if (data_head == head_cbr)                             // CBR Ext Rs232c Baudrate
                    {
                        // The three external RS-232C settings are plain item indexes into their
                        // combo boxes.
                        comboBoxExtRs232cBaudrate.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_cpa)                             // CPA Ext Rs232c Parity
                    {
                        comboBoxExtRs232cParity.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_csb)                             // CSB Ext Rs232c Stop bit
                    {
                        comboBoxExtRs232cStopBit.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_dpc)                             // DPC Ext control power command
                    {
                        comboBoxExtControlPowerCommand.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_dps)                             // DPS Ext control power screenlink
                    {
                        comboBoxExtControlPowerScreenLink.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_dpr)                             // DPR Ext control power repeat
                    {
                        comboBoxExtControlPowerRepeat.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_dpd)                             // DPD Ext control power repeat delay
                    {
                        comboBoxExtControlPowerRepeatDelay.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_dpt)                             // DPT Ext control power disbale time
                    {
                        // The disable time goes through set_ext_control_power_disable_time instead
                        // of being assigned straight to a control.
                        set_ext_control_power_disable_time(data_tail);
                    }
                    else if (data_head == head_dac)                             // DAC Ext control AV mute command
                    {
                        comboBoxExtControlAVMuteCommand.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_dar)                             // DAR Ext control AV mute repeat
                    {
                        comboBoxExtControlAVMuteRepeat.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_dad)                             // DAD Ext control AV mute repeat delay
                    {
                        comboBoxExtControlAVMuteRepeatDelay.SelectedIndex = data_tail;
                    }
                    else if (data_head == head_pm1)                             // PM1 Parallel output mode
                    {
                        // 0 checks Pulse, and any other value, for example 1 or 7, checks Status.
                        // Both buttons are assigned, so exactly one of the pair ends up checked.
                        radioButtonParallelOut1Pulse.Checked = ((data_tail == 0) ? true : false);
                        radioButtonParallelOut1Status.Checked = ((data_tail == 0) ? false : true);
                    }
                    else if (data_head == head_pm2)                             // PM2 Parallel output mode
                    {
                        radioButtonParallelOut2Pulse.Checked = ((data_tail == 0) ? true : false);
                        radioButtonParallelOut2Status.Checked = ((data_tail == 0) ? false : true);
                    }
                    else if (data_head == head_pm3)                             // PM3 Parallel output mode
                    {
                        radioButtonParallelOut3Pulse.Checked = ((data_tail == 0) ? true : false);
                        radioButtonParallelOut3Status.Checked = ((data_tail == 0) ? false : true);
                    }
                    else if (data_head == head_ald)                             // analog lightness mode
                    {
                        // Last numeric header; a numeric header with no branch here still goes
                        // through int.Parse above.
                        comboBoxAudioDimmer.SelectedIndex = data_tail;
                    }
                }
                else if ((data_head == head_fc1) || (data_head == head_fc2) || (data_head == head_fc3))
                {
                    // Free-command segments keep everything after the header as text, with no
                    // parsing or length check. Splitting has already removed the separators, so a
                    // value read this way never contains a semicolon or carriage return.
                    string data_tail = ret_value.Substring(4, ret_value.Length - 4);
                    if (data_head == head_fc1)                                  // free command1
                    {
                        // The text is shown exactly as stored, escapes included.
                        textBoxFreeCommand1.Text = data_tail;
                    }
                    else if (data_head == head_fc2)                             // free command2
                    {
                        textBoxFreeCommand2.Text = data_tail;
                    }
                    else if (data_head == head_fc3)                             // free command3
                    {
                        textBoxFreeCommand3.Text = data_tail;
                    }
                }
                else if ((data_head == head_fc4) ||  (data_head == head_fc5) || (data_head == head_fc6) || (data_head == head_fc7))
                {
                    // FC4 to FC7 are filled whatever product is selected; only the serial read
                    // path limits the older products to three commands.
                    string data_tail = ret_value.Substring(4, ret_value.Length - 4);
                    if (data_head == head_fc4)                                  // free command4
                    {
                        textBoxFreeCommand4.Text = data_tail;
                    }
                    else if (data_head == head_fc5)                             // free command5
                    {
                        textBoxFreeCommand5.Text = data_tail;
                    }
                    else if (data_head == head_fc6)                             // free command6
                    {
                        textBoxFreeCommand6.Text = data_tail;
                    }
                    else if (data_head == head_fc7)                             // free command7
                    {
                        textBoxFreeCommand7.Text = data_tail;
                    }
                }
            }
        }

        // データ読み出し
        private void read_data_function(object sender, System.EventArgs e)
        {
            // Follows the same confirmation, port settings, timing and error handling as
            // write_data_function, but requests data and fills the controls. A failure at any step
            // closes the port, and controls already filled from earlier replies keep their new
            // values.
            string l_message = "設定データを本体から読み出しますか？";
            if (DialogResult.Yes != MessageBox.Show(l_message, "データ読み出し", MessageBoxButtons.YesNo))
                return;

            // SerialPortオープン
            using (SerialPort m_serial_port = new SerialPort(select_com_port, int.Parse(baudrate), Parity.None, 8, StopBits.One))
            {
                // プログレスバー0
                toolStripProgressBar1.Value = 0;

                // 設定
                m_serial_port.ReadTimeout = 2000;
                // The same carriage-return line ending as the write path, so each GET request is
                // one line.
                m_serial_port.NewLine = "\r";

                // オープン
                try
                {
                    m_serial_port.Open();
                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);
                    return;
                }

                // 設定データ要求
                byte[] m_serial_recv_data = new byte[1024];
                // GET:ALL is answered with the full settings record in the segment format that
                // set_setting_value expects.
                m_serial_port.WriteLine("GET:ALL");
                Thread.Sleep(700);

                // データ読み込み
                try
                {
                    m_serial_port.Read(m_serial_recv_data, 0, m_serial_recv_data.Length);
                    // The whole 1024-byte buffer is decoded, not only the bytes received, so NUL
                    // characters from the zeroed region follow the reply text. Parse exceptions
                    // from set_setting_value end up in this catch, which ends the read.
                    string m_ret_str = Encoding.ASCII.GetString(m_serial_recv_data);
                    set_setting_value(m_ret_str);

                    // プログレスバー5
                    toolStripProgressBar1.Value = 5;
                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);
                    m_serial_port.Close();
                    return;
                }


                // The older products request only free commands 1 to 3. Their sequence ends with
                // the completion message and the return inside the FC3 block.
                if ((comboBoxProductSelect.SelectedIndex == KE201PT_v104) ||
                    (comboBoxProductSelect.SelectedIndex == KE201PT_v105) ||
                    (comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107))
                {
                    // バッファクリア
                    Array.Clear(m_serial_recv_data, 0, m_serial_recv_data.Length);

                    // FCコマンド要求
                    m_serial_port.WriteLine("GET:FC1");
                    // Each free-command request gets 500 ms before its single Read.
                    Thread.Sleep(500);

                    // データ読み込み
                    try
                    {
                        m_serial_port.Read(m_serial_recv_data, 0, m_serial_recv_data.Length);
                        // The reply's first four bytes are skipped and the next 256 are decoded;
                        // content past byte 260 is not shown. Because the buffer was zeroed,
                        // unused bytes decode as NUL characters, which Trim removes along with
                        // carriage returns at either end. A reply of four leading bytes, then ABC
                        // and a carriage return, becomes ABC.
                        string m_ret_str = Encoding.ASCII.GetString(m_serial_recv_data, 4, 256);
                        // The received text replaces the box's content as is; it does not pass
                        // through check_free_command.
                        textBoxFreeCommand1.Text = m_ret_str.Trim(new char[] { '\r', '\0' });
                        // プログレスバー6
                        toolStripProgressBar1.Value = 6;

                    }
                    catch (Exception e2)
                    {
                        MessageBox.Show(e2.Message);
                        m_serial_port.Close();
                        return;
                    }

                    // バッファクリア
                    Array.Clear(m_serial_recv_data, 0, m_serial_recv_data.Length);

                    // FCコマンド要求
                    m_serial_port.WriteLine("GET:FC2");
                    Thread.Sleep(500);

                    // データ読み込み
                    try
                    {
                        m_serial_port.Read(m_serial_recv_data, 0, m_serial_recv_data.Length);
                        string m_ret_str = Encoding.ASCII.GetString(m_serial_recv_data, 4, 256);
                        // Same skip-four, decode-256 and trim steps for the second command.
                        textBoxFreeCommand2.Text = m_ret_str.Trim(new char[] { '\r', '\0' });
                        // プログレスバー8
                        toolStripProgressBar1.Value = 8;

                    }
                    catch (Exception e2)
                    {
                        MessageBox.Show(e2.Message);
                        m_serial_port.Close();
                        return;
                    }

                    // バッファクリア
                    Array.Clear(m_serial_recv_data, 0, m_serial_recv_data.Length);

                    // FCコマンド要求
                    m_serial_port.WriteLine("GET:FC3");
                    Thread.Sleep(500);

                    // データ読み込み
                    try
                    {
                        m_serial_port.Read(m_serial_recv_data, 0, m_serial_recv_data.Length);
                        // Third and final request for the older products; success here is the only
                        // place their read reports completion.
                        string m_ret_str = Encoding.ASCII.GetString(m_serial_recv_data, 4, 256);
                        textBoxFreeCommand3.Text = m_ret_str.Trim(new char[] { '\r', '\0' });
                        // プログレスバー10
                        toolStripProgressBar1.Value = 10;

                        MessageBox.Show(this, "読み取り完了!!", "データ読み出し");

                        // プログレスバー0
                        toolStripProgressBar1.Value = 0;

                        // クローズ
                        m_serial_port.Close();
                        // Returning here keeps the older products from also requesting FC1 to FC7
                        // in the newer sequence below.
                        return;
                    }
                    catch (Exception e2)
                    {
                        MessageBox.Show(e2.Message);
                        m_serial_port.Close();
                        return;
                    }
                }

                // バッファクリア
                Array.Clear(m_serial_recv_data, 0, m_serial_recv_data.Length);

                // FCコマンド要求
                m_serial_port.WriteLine("GET:FC1");
                // Newer products request all seven free commands, one at a time, with the same
                // four-byte skip, 256-byte decode and trim.
                Thread.Sleep(500);

                // データ読み込み
                try
                {
                    m_serial_port.Read(m_serial_recv_data, 0, m_serial_recv_data.Length);
                    string m_ret_str = Encoding.ASCII.GetString(m_serial_recv_data, 4, 256);
                    textBoxFreeCommand1.Text = m_ret_str.Trim(new char[] { '\r', '\0' });
                    // プログレスバー6
                    toolStripProgressBar1.Value = 6;
               }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);
                    m_serial_port.Close();
                    return;
                }

                // バッファクリア
                Array.Clear(m_serial_recv_data, 0, m_serial_recv_data.Length);

                // FCコマンド要求
                m_serial_port.WriteLine("GET:FC2");
                Thread.Sleep(500);

                // データ読み込み
                try
                {
                    m_serial_port.Read(m_serial_recv_data, 0, m_serial_recv_data.Length);
                    string m_ret_str = Encoding.ASCII.GetString(m_serial_recv_data, 4, 256);
                    textBoxFreeCommand2.Text = m_ret_str.Trim(new char[] { '\r', '\0' });
                    // プログレスバー8
                    toolStripProgressBar1.Value = 8;

                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);
                    m_serial_port.Close();
                    return;
                }

                // バッファクリア
                Array.Clear(m_serial_recv_data, 0, m_serial_recv_data.Length);

                // FCコマンド要求
                m_serial_port.WriteLine("GET:FC3");
                Thread.Sleep(500);

                // データ読み込み
                try
                {
                    m_serial_port.Read(m_serial_recv_data, 0, m_serial_recv_data.Length);
                    // Progress reaches 10 at FC3 and stays there while FC4 to FC7 are read.
                    string m_ret_str = Encoding.ASCII.GetString(m_serial_recv_data, 4, 256);
                    textBoxFreeCommand3.Text = m_ret_str.Trim(new char[] { '\r', '\0' });
                    // プログレスバー10
                    toolStripProgressBar1.Value = 10;

                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);
                    m_serial_port.Close();
                    return;
                }

                // バッファクリア
                Array.Clear(m_serial_recv_data, 0, m_serial_recv_data.Length);

                // FCコマンド要求
                m_serial_port.WriteLine("GET:FC4");
                // Requests beyond the third exist only in this newer path.
                Thread.Sleep(500);

                // データ読み込み
                try
                {
                    m_serial_port.Read(m_serial_recv_data, 0, m_serial_recv_data.Length);
                    string m_ret_str = Encoding.ASCII.GetString(m_serial_recv_data, 4, 256);
                    textBoxFreeCommand4.Text = m_ret_str.Trim(new char[] { '\r', '\0' });

                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);
                    m_serial_port.Close();
                    return;
                }

                // バッファクリア
                Array.Clear(m_serial_recv_data, 0, m_serial_recv_data.Length);

                // FCコマンド要求
                m_serial_port.WriteLine("GET:FC5");
                Thread.Sleep(500);

                // データ読み込み
                try
                {
                    m_serial_port.Read(m_serial_recv_data, 0, m_serial_recv_data.Length);
                    string m_ret_str = Encoding.ASCII.GetString(m_serial_recv_data, 4, 256);
                    textBoxFreeCommand5.Text = m_ret_str.Trim(new char[] { '\r', '\0' });

                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);
                    m_serial_port.Close();
                    return;
                }

                // バッファクリア
                Array.Clear(m_serial_recv_data, 0, m_serial_recv_data.Length);

                // FCコマンド要求
                m_serial_port.WriteLine("GET:FC6");
                Thread.Sleep(500);

                // データ読み込み
                try
                {
                    m_serial_port.Read(m_serial_recv_data, 0, m_serial_recv_data.Length);
                    string m_ret_str = Encoding.ASCII.GetString(m_serial_recv_data, 4, 256);
                    textBoxFreeCommand6.Text = m_ret_str.Trim(new char[] { '\r', '\0' });

                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);
                    m_serial_port.Close();
                    return;
                }

                // バッファクリア
                Array.Clear(m_serial_recv_data, 0, m_serial_recv_data.Length);

                // FCコマンド要求
                m_serial_port.WriteLine("GET:FC7");
                Thread.Sleep(500);

                // データ読み込み
                try
                {
                    m_serial_port.Read(m_serial_recv_data, 0, m_serial_recv_data.Length);
                    string m_ret_str = Encoding.ASCII.GetString(m_serial_recv_data, 4, 256);
                    // Completion is reported only after all seven replies have been read without
                    // an exception.
                    textBoxFreeCommand7.Text = m_ret_str.Trim(new char[] { '\r', '\0' });
                    // プログレスバー10
                    toolStripProgressBar1.Value = 10;

                    // 完了
                    MessageBox.Show(this, "読み取り完了!!", "データ読み出し");

                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);
                    m_serial_port.Close();
                    return;
                }

                // プログレスバー0
                toolStripProgressBar1.Value = 0;

                // クローズ
                m_serial_port.Close();
            }
        }

        // ボタンイベント処理
        private void buttonReadData_Click(object sender, System.EventArgs e)
        {
            // The whole read, including its sleeps, runs inside this click handler on the form's
            // UI thread.
            read_data_function(sender, e);
        }

        // ファイルから読込
        private void toolStripMenuItemFileOpen_Click(object sender, System.EventArgs e)
        {
            // Loads settings from a file the user chooses. The text is parsed by set_setting_value
            // exactly like a GET:ALL reply, so the file must hold the same header-and-value
            // segments separated by semicolons or carriage returns.
            var openfiledialog = new OpenFileDialog();
            openfiledialog.FileName = "ke201ptconfig.dat";                      //デフォルト名
            openfiledialog.InitialDirectory = "C:\\";                            //最初のフォルダを指定する
            openfiledialog.Filter = "DATファイル(*.dat)|*.dat|すべてのファイル(*.*)|*.*";  //フィルタ
            openfiledialog.FilterIndex = 1;                                      //はじめのファイルの種類を指定する
            openfiledialog.Title = "開くファイルを選択してください";             //タイトル
            // RestoreDirectory puts the process's current directory back after the dialog, so
            // browsing here does not change relative paths elsewhere.
            openfiledialog.RestoreDirectory = true;                              //ダイアログを閉じる前に現在のディレクトリを復元
            openfiledialog.CheckFileExists = true;                               //存在しないファイルの名前が指定された場合、ダイアログボックスが警告
            openfiledialog.CheckPathExists = true;                               //存在しないパスが指定されたを場合警告

            //ダイアログ表示
            if (openfiledialog.ShowDialog() == DialogResult.OK)
            {
                Stream filestrm;
                // OpenFile opens the selected file read-only and returns the stream this method
                // must close.
                filestrm = openfiledialog.OpenFile();                        //Streamの作成
                // The path and caption are updated as soon as the file opens, before its content
                // is parsed, so they name this file even when parsing fails.
                update_file_path_name = openfiledialog.FileName;
                // キャプション変更
                if (maker_setting_enable == true)
                {
                    // maker_setting_enable chooses between the two caption bases, and the file
                    // path is then added in parentheses.
                    Text = caption_name_maker;
                }
                else
                {
                    Text = caption_name_standard;
                }
                Text += " (";
                Text += openfiledialog.FileName;
                Text += ")";

                if (filestrm != null)
                {
                    // The reader uses StreamReader's default encoding detection.
                    StreamReader reader = new StreamReader(filestrm);
                    try
                    {
                        string file_data = reader.ReadToEnd();
                        // A parse error shows its message, and segments handled before it stay
                        // applied to the controls.
                        set_setting_value(file_data);
                    }
                    catch (Exception e2)
                    {
                        MessageBox.Show(e2.Message);
                    }

                    // Closing comes after the catch, so the reader and stream are released whether
                    // or not reading or parsing threw.
                    reader.Close();
                    filestrm.Close();
                }
            }
        }

    }
}
