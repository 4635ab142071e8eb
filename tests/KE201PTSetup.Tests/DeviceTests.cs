/*
 * xUnit tests that drive the setup form through FormDriver while a UnitStandIn answers on a named
 * serial port. They check both the message boxes raised, collected in order in driver.messages,
 * and the values left in the controls. Wherever the form must find the port, the UnitStandIn is
 * opened before the FormDriver, because the form scans ports when it is constructed. Disposing the
 * UnitStandIn removes the port, and two tests do this on purpose. Private methods and click
 * handlers are reached by name through driver.call, some of them wrapped in driver.run.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// 本体(stubs/ke201_unit.py)との通信: 読み取り、書き込み、設定機器確認、情報タブ、製造調整、ポート選択
public class DeviceTests
{
    [Fact]
    public void read_puts_device_items_and_free_commands_into_form()
    {
        // Gives the UnitStandIn its starting data; the file is deleted in finally even if an
        // assertion fails.
        string dat = Path.GetTempFileName();
        // Each record is tag, value and semicolon, and FC values are escape text. The backslash is
        // doubled in the C# literal, so FC7 holds \0D\0A.
        File.WriteAllText(dat, "VAF:0002;AAV:0005;PI1:0006;DPT:0090;PM2:0000;FC1:\\41;FC7:\\0D\\0A;");
        try
        {
            // COM7 exists before the form is built, so the constructor's scan selects it.
            using (new UnitStandIn("COM7", "--dat", dat))
            using (FormDriver driver = new FormDriver())
            {
                driver.click("buttonReadData");
                // The confirmation must come first and the completion second; any extra message
                // fails the assertion.
                Assert.Equal(new[] { "設定データを本体から読み出しますか？", "読み取り完了!!" }, driver.messages);
                // VAF:0002 becomes index 2, and AAV:0005 the sixth volume step, +12dB.
                Assert.Equal(2, driver.combo("comboBoxAnalogFormat").SelectedIndex);
                Assert.Equal("+12dB", driver.combo("comboBoxAnalogAudioVolume").SelectedItem);
                Assert.Equal("外部機器 電源(オルタネイト)", driver.combo("comboBoxParallelIn1").SelectedItem);
                // DPT:0090 selects the item "90", not index 90.
                Assert.Equal("90", driver.combo("comboBoxExtControlPowerDisableTime").SelectedItem);
                Assert.True(driver.find<RadioButton>("radioButtonParallelOut2Pulse").Checked);
                // Free commands come back as the same escape text that was stored.
                Assert.Equal("\\41", driver.text("textBoxFreeCommand1"));
                Assert.Equal("\\0D\\0A", driver.text("textBoxFreeCommand7"));
            }
        }
        finally
        {
            File.Delete(dat);
        }
    }

    [Fact]
    public void write_stores_form_in_device_and_stops_at_bad_free_command()
    {
        using (new UnitStandIn("COM7"))
        using (FormDriver driver = new FormDriver())
        {
            // The values set before the write are the ones expected back after the final read.
            driver.combo("comboBoxAnalogFormat").SelectedIndex = 1;
            driver.combo("comboBoxExtRs232cBaudrate").SelectedIndex = 3;
            // Two escapes in FC1 and lower-case hex in FC7 are both accepted and read back exactly
            // as typed.
            driver.find<TextBox>("textBoxFreeCommand1").Text = "\\41\\42";
            driver.find<TextBox>("textBoxFreeCommand7").Text = "\\0d";
            driver.click("buttonWriteData");
            Assert.Equal(new[] { "設定データを本体に書き込みますか？", "書き込み完了!!" }, driver.messages);

            // \G1 is not hex, so the second write ends with FREEコマンドエラー.
            driver.find<TextBox>("textBoxFreeCommand2").Text = "\\G1";
            driver.click("buttonWriteData");
            Assert.Equal("FREEコマンドエラー", driver.messages.Last());

            // Controls are changed or cleared so that the read has to restore them from the
            // device.
            driver.combo("comboBoxAnalogFormat").SelectedIndex = 0;
            driver.combo("comboBoxExtRs232cBaudrate").SelectedIndex = 0;
            driver.find<TextBox>("textBoxFreeCommand1").Text = "";
            driver.find<TextBox>("textBoxFreeCommand7").Text = "";
            driver.click("buttonReadData");
            Assert.Equal(1, driver.combo("comboBoxAnalogFormat").SelectedIndex);
            Assert.Equal("38400bps", driver.combo("comboBoxExtRs232cBaudrate").SelectedItem);
            Assert.Equal("\\41\\42", driver.text("textBoxFreeCommand1"));
            // FC2 reads back empty: the rejected \G1 was not stored, and the device still holds
            // the first write.
            Assert.Equal("", driver.text("textBoxFreeCommand2"));
            Assert.Equal("\\0d", driver.text("textBoxFreeCommand7"));
        }
    }

    [Fact]
    public void free_command_check_passes_on_escapes_and_refuses_bad_ones()
    {
        using (FormDriver driver = new FormDriver())
        {
            // args[1] is read after the call, so the method hands back the built command through
            // that array slot.
            Func<string, object[]> check = command =>
            {
                object[] args = { command, "SET:FC1:" };
                return new[] { driver.call("check_free_command", args), args[1] };
            };
            // Result 0 means accepted; the escapes are appended after SET:FC1: exactly as typed.
            Assert.Equal(new object[] { 0, "SET:FC1:\\41\\0d" }, check("\\41\\0d"));
            // Characters outside escapes are left out of the command.
            Assert.Equal(new object[] { 0, "SET:FC1:\\41" }, check("AB\\41"));
            // 20 escapes plus plain text still pass, so the limit counts escapes only; a 21st
            // escape gives result 1.
            Assert.Equal(0, check(string.Concat(Enumerable.Repeat("\\41", 20)) + "AB")[0]);
            Assert.Equal(1, check(string.Concat(Enumerable.Repeat("\\41", 21)))[0]);
            // A non-hex digit or a truncated escape gives result 2.
            Assert.Equal(2, check("\\G1")[0]);
            Assert.Equal(2, check("\\4")[0]);
        }
    }

    [Fact]
    public void v10x_writes_and_reads_free_commands_1_to_3_one_by_one()
    {
        using (new UnitStandIn("COM7"))
        using (FormDriver driver = new FormDriver())
        {
            // Older product entry; only free commands 1 and 3 are set and then checked.
            driver.combo("comboBoxProductSelect").SelectedItem = "KE201PT v1.06-07";
            driver.find<TextBox>("textBoxFreeCommand1").Text = "\\31";
            driver.find<TextBox>("textBoxFreeCommand3").Text = "\\33\\0D";
            driver.click("buttonWriteData");

            // Cleared so that the read has to fill them from the device.
            driver.find<TextBox>("textBoxFreeCommand1").Text = "";
            driver.find<TextBox>("textBoxFreeCommand3").Text = "";
            driver.click("buttonReadData");
            // Each operation shows one confirmation and one completion, and no error appears.
            Assert.Equal(new[] { "設定データを本体に書き込みますか？", "書き込み完了!!", "設定データを本体から読み出しますか？", "読み取り完了!!" }, driver.messages);
            Assert.Equal("\\31", driver.text("textBoxFreeCommand1"));
            Assert.Equal("\\33\\0D", driver.text("textBoxFreeCommand3"));
        }
    }

    /// <summary>
    /// The UnitStandIn is disposed when this returns, but the product check has already run; the
    /// caller owns the returned driver and disposes it.
    /// </summary>
    private static FormDriver check_product(string soft)
    {
        using (new UnitStandIn("COM7", "--soft", soft))
        {
            FormDriver driver = new FormDriver();
            driver.click("buttonSetupProductCheck");
            return driver;
        }
    }

    [Fact]
    public void product_check_selects_model_from_soft_version()
    {
        using (FormDriver driver = check_product("P205"))
        {
            // P205 maps to the v2.05 entry, and the success message shows v followed by the raw
            // version text.
            Assert.Equal("KE201PT v2.05", driver.combo("comboBoxProductSelect").SelectedItem);
            Assert.Equal(new[] { "設定機器確認を行います", "確認成功!! vP205" }, driver.messages);
        }
        using (FormDriver driver = check_product("1.05"))
        {
            Assert.Equal("KE201PT v1.05", driver.combo("comboBoxProductSelect").SelectedItem);
            Assert.Equal("確認成功!! v1.05", driver.messages.Last());
        }
        using (FormDriver driver = check_product("X100"))
        {
            // An unknown version fails and leaves the v2.00-03 entry selected.
            Assert.Equal("KE201PT v2.00-03", driver.combo("comboBoxProductSelect").SelectedItem);
            Assert.Equal("確認失敗!!", driver.messages.Last());
        }
    }

    [Fact]
    public void version_read_fills_version_boxes()
    {
        using (new UnitStandIn("COM7", "--soft", "S206", "--fpga", "0203", "--vs100", "11223344", "--hdmisw", "07"))
        using (FormDriver driver = new FormDriver())
        {
            driver.click("buttonGetVer");
            // Each version is copied into its box as the raw text the device sent.
            Assert.Equal("S206", driver.text("textBoxSoftVersion"));
            Assert.Equal("0203", driver.text("textBoxFpgaVersion"));
            Assert.Equal("11223344", driver.text("textBoxVs100Version"));
            Assert.Equal("07", driver.text("textBoxHdmiSwVersion"));
        }
    }

    [Fact]
    public void temperature_read_fills_box_and_reports_a_port_gone()
    {
        // Declared outside the using block so the form outlives the port.
        FormDriver driver;
        using (new UnitStandIn("COM7", "--tmp", "041.5"))
        {
            driver = new FormDriver();
            // The first click reads 041.5 while COM7 still exists.
            driver.click("buttonTemperatureInfo");
            Assert.Equal("041.5", driver.text("textBoxTemperatureInfo"));
        }
        // ポートが抜かれたあとは、開けないことを表示する
        using (driver)
        {
            driver.click("buttonTemperatureInfo");
            Assert.Single(driver.messages);
        }
    }

    [Fact]
    public void hdbaset_info_read_is_decoded()
    {
        // Five comma-separated values, in order: link, HDMI, mode, cable length and signal.
        using (new UnitStandIn("COM7", "--hbi", "0001,0002,0007,0001,0020"))
        using (FormDriver driver = new FormDriver())
        {
            driver.click("buttonHdbasetInfo");
            Assert.Equal("HDBaseT link", driver.text("textBoxHdbasetLinkInfo"));
            Assert.Equal("HDCP on", driver.text("textBoxHdbasetHdmiInfo"));
            Assert.Equal("HDBaseT mode", driver.text("textBoxHdbasetModeInfo"));
            // Cable 0001 shows as 20m以下, and signal 0020 as -20dB.
            Assert.Equal("20m以下", driver.text("textBoxHdbasetCableInfo"));
            Assert.Equal("-20dB", driver.text("textBoxHdbasetSignalInfo"));
        }
    }

    [Fact]
    public void hdbaset_values_decode_by_range()
    {
        using (FormDriver driver = new FormDriver())
        {
            // The decoders take four-digit text. 0003 on link gives Fallback link, and mode 0002
            // gives Error.
            Assert.Equal("No link", driver.call("convert_vs100_link", "0000"));
            Assert.Equal("Fallback link", driver.call("convert_vs100_link", "0003"));
            Assert.Equal("No HDMI", driver.call("convert_vs100_hdmi", "0000"));
            Assert.Equal("Auto", driver.call("convert_vs100_mode", "0023"));
            Assert.Equal("Error", driver.call("convert_vs100_mode", "0002"));
            // Cable values print as metres up to 0110, while 0111 reads 110m以上.
            Assert.Equal("50m", driver.call("convert_vs100_cable_length", "0050"));
            Assert.Equal("110m", driver.call("convert_vs100_cable_length", "0110"));
            Assert.Equal("110m以上", driver.call("convert_vs100_cable_length", "0111"));
        }
    }

    [Fact]
    public void maker_gain_offset_round_trip()
    {
        using (new UnitStandIn("COM7"))
        using (FormDriver driver = new FormDriver())
        {
            // Hidden because maker mode is off, so the handlers are called directly instead of
            // through the buttons.
            Assert.False(driver.find<GroupBox>("groupBoxGainOffset").Visible);
            string[] boxes = { "textBoxRgbGainR", "textBoxRgbGainG", "textBoxRgbGainB", "textBoxRgbOffsetR", "textBoxRgbOffsetG", "textBoxRgbOffsetB",
                               "textBoxYuvGainY", "textBoxYuvGainU", "textBoxYuvGainV", "textBoxYuvOffsetY", "textBoxYuvOffsetU", "textBoxYuvOffsetV" };
            for (int i = 0; i < boxes.Length; i++)
            {
                // The twelve boxes get 100 to 111 in order.
                driver.find<TextBox>(boxes[i]).Text = (100 + i).ToString();
            }
            driver.run(() => driver.call("buttonSetGainOffset_Click", null, EventArgs.Empty));
            foreach (string box in boxes)
            {
                driver.find<TextBox>(box).Text = "";
            }
            driver.run(() => driver.call("buttonGetGainOffset_Click", null, EventArgs.Empty));
            // Read-back values are padded to four digits, e.g. 100 returns as 0100.
            Assert.Equal(Enumerable.Range(100, 12).Select(v => v.ToString("D4")), boxes.Select(driver.text));
            // A successful set and get raise no message.
            Assert.Empty(driver.messages);

            // 空欄のまま設定すると、何も送らずにエラーを表示する
            driver.find<TextBox>(boxes[0]).Text = "";
            driver.run(() => driver.call("buttonSetGainOffset_Click", null, EventArgs.Empty));
            Assert.Single(driver.messages);
            driver.run(() => driver.call("buttonGetGainOffset_Click", null, EventArgs.Empty));
            // The first box comes back with the earlier value 0100.
            Assert.Equal("0100", driver.text(boxes[0]));
        }
    }

    [Fact]
    public void port_menu_relists_ports_and_selected_port_is_used()
    {
        // COM12 appears only after the form is built, so the constructor's scan sees COM7 alone.
        using (new UnitStandIn("COM7", "--tmp", "030.0"))
        using (FormDriver driver = new FormDriver())
        using (new UnitStandIn("COM12", "--tmp", "052.5"))
        {
            ToolStripMenuItem ports = driver.menu_item("toolStripMenuItemComPort");
            Assert.Equal(new[] { "Serial Port (COM7)" }, ports.DropDownItems.Cast<ToolStripItem>().Select(item => item.Text));

            // Opening the COM menu rescans, and the list now holds both ports.
            driver.menu("toolStripMenuItemCom");
            Assert.Equal(new[] { "Serial Port (COM7)", "Serial Port (COM12)" }, ports.DropDownItems.Cast<ToolStripItem>().Select(item => item.Text));

            // 名前に COM 番号のほかの数字があっても、その COM 番号のポートを使う
            ports.DropDownItems[1].Text = "Silicon Labs CP210x USB to UART Bridge (COM12)";
            // Clicking the renamed entry selects it, and the status shows the whole entry text
            // followed by the baud rate.
            driver.run(() => ports.DropDownItems[1].PerformClick());
            Assert.Equal("選択ポート:Silicon Labs CP210x USB to UART Bridge (COM12) 38400bps", driver.status());
            driver.click("buttonTemperatureInfo");
            // 052.5 comes from the COM12 instance, so the click changed the port in use.
            Assert.Equal("052.5", driver.text("textBoxTemperatureInfo"));
        }
    }
}
