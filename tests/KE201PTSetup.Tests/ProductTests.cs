/*
 * Checks how the form reacts to the model choice: the lists, enabled controls and defaults each
 * model loads. It also checks that a function picked in one parallel input or function switch
 * drops out of its peers. It covers the confirmed data reset and how a disable time given in
 * seconds maps onto a list entry. Model changes use a plain SelectedItem assignment, while
 * function picks go through commit to raise the user-selection event.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

// 機種選択、機能の重複選択の制限、設定データリセット、電源OFF 無効時間
public class ProductTests
{
    [Fact]
    public void product_select_loads_lists_of_that_model()
    {
        using (FormDriver driver = new FormDriver())
        {
            driver.combo("comboBoxProductSelect").SelectedItem = "KE201PT v1.04";
            // The v1.04 entry loads 15 power commands, 16 input functions and 16 disable times. It
            // disables free command boxes 4 and 7 and enables the function switch group.
            Assert.Equal(15, driver.combo("comboBoxExtControlPowerCommand").Items.Count);
            Assert.Equal(16, driver.combo("comboBoxParallelIn1").Items.Count);
            Assert.Equal(16, driver.combo("comboBoxExtControlPowerDisableTime").Items.Count);
            Assert.False(driver.find<TextBox>("textBoxFreeCommand4").Enabled);
            Assert.False(driver.find<TextBox>("textBoxFreeCommand7").Enabled);
            Assert.True(driver.find<GroupBox>("groupBoxFunctionSwitch").Enabled);

            driver.combo("comboBoxProductSelect").SelectedItem = "KE201ST v2.07-";
            // This later entry grows the lists to 18 and 23 and loads 8 output functions. It
            // enables free command 7 and HDCP, disables the function switch group and resets the
            // HDMI switch to なし.
            Assert.Equal(18, driver.combo("comboBoxExtControlPowerCommand").Items.Count);
            Assert.Equal(23, driver.combo("comboBoxParallelIn1").Items.Count);
            Assert.Equal(8, driver.combo("comboBoxParallelOut1").Items.Count);
            Assert.True(driver.find<TextBox>("textBoxFreeCommand7").Enabled);
            Assert.True(driver.combo("comboBoxHdcpDisable").Enabled);
            Assert.False(driver.find<GroupBox>("groupBoxFunctionSwitch").Enabled);
            Assert.Equal("なし", driver.combo("comboBoxHdmiSw").SelectedItem);
        }
    }

    [Fact]
    public void function_chosen_in_one_input_leaves_the_others()
    {
        using (FormDriver driver = new FormDriver())
        {
            // v2.05以降: 入力1 で選んだ機能とそのモーメンタリ版は入力2・3 から消える
            driver.combo("comboBoxProductSelect").SelectedItem = "KE201PT v2.05";
            // From v2.05 on, picking the alternate power function removes both its alternate and
            // momentary forms from inputs 2 and 3. Unrelated functions such as AVMUTE stay.
            driver.commit("comboBoxParallelIn1", "外部機器 電源(オルタネイト)");
            foreach (string other in new[] { "comboBoxParallelIn2", "comboBoxParallelIn3" })
            {
                Assert.DoesNotContain("外部機器 電源(オルタネイト)", driver.combo(other).Items.Cast<object>());
                Assert.DoesNotContain("外部機器 電源(モーメンタリ)", driver.combo(other).Items.Cast<object>());
                Assert.Contains("外部機器 AVMUTE(オルタネイト)", driver.combo(other).Items.Cast<object>());
            }
            // なしに戻すと、消えていた機能は他の入力に戻る(入力2・3 も同じ)
            driver.commit("comboBoxParallelIn1", "なし");
            Assert.Contains("外部機器 電源(モーメンタリ)", driver.combo("comboBoxParallelIn2").Items.Cast<object>());

            // v2.00～v2.04: 入力2 の 信号 MUTE とそのモーメンタリ版
            driver.combo("comboBoxProductSelect").SelectedItem = "KE201PT v2.04";
            // For v2.00 to v2.04 the same pairing applies to signal MUTE chosen in input 2.
            driver.commit("comboBoxParallelIn2", "信号 MUTE(オルタネイト)");
            foreach (string other in new[] { "comboBoxParallelIn1", "comboBoxParallelIn3" })
            {
                Assert.DoesNotContain("信号 MUTE(オルタネイト)", driver.combo(other).Items.Cast<object>());
                Assert.DoesNotContain("信号 MUTE(モーメンタリ)", driver.combo(other).Items.Cast<object>());
                Assert.Contains("音声 MUTE(オルタネイト)", driver.combo(other).Items.Cast<object>());
            }
            driver.commit("comboBoxParallelIn2", "なし");
            Assert.Contains("信号 MUTE(オルタネイト)", driver.combo("comboBoxParallelIn3").Items.Cast<object>());

            // v1.04: 入力3、モーメンタリ版はない
            driver.combo("comboBoxProductSelect").SelectedItem = "KE201PT v1.04";
            // v1.04 has no momentary pairing, so only the exact screen-up entry leaves inputs 1
            // and 2, and screen-down stays.
            driver.commit("comboBoxParallelIn3", "スクリーン 昇(モーメンタリ)");
            Assert.DoesNotContain("スクリーン 昇(モーメンタリ)", driver.combo("comboBoxParallelIn1").Items.Cast<object>());
            Assert.DoesNotContain("スクリーン 昇(モーメンタリ)", driver.combo("comboBoxParallelIn2").Items.Cast<object>());
            Assert.Contains("スクリーン 降(モーメンタリ)", driver.combo("comboBoxParallelIn2").Items.Cast<object>());
            driver.commit("comboBoxParallelIn3", "なし");
            Assert.Contains("スクリーン 昇(モーメンタリ)", driver.combo("comboBoxParallelIn1").Items.Cast<object>());

            // HDMI スイッチで選んだ機能はアナログ スイッチから消え、アナログ側の選択は残る
            driver.commit("comboBoxHdmiSw", "外部機器 電源(オルタネイト)");
            Assert.DoesNotContain("外部機器 電源(オルタネイト)", driver.combo("comboBoxAnalogSw").Items.Cast<object>());
            Assert.Equal("入力選択 RGB(モーメンタリ)", driver.combo("comboBoxAnalogSw").SelectedItem);
            driver.commit("comboBoxAnalogSw", "信号 MUTE(オルタネイト)");
            Assert.DoesNotContain("信号 MUTE(オルタネイト)", driver.combo("comboBoxHdmiSw").Items.Cast<object>());
            Assert.Equal("外部機器 電源(オルタネイト)", driver.combo("comboBoxHdmiSw").SelectedItem);

            // なしに戻すと、消えていた機能は相手側に戻る
            driver.commit("comboBoxHdmiSw", "なし");
            Assert.Contains("外部機器 電源(オルタネイト)", driver.combo("comboBoxAnalogSw").Items.Cast<object>());
            driver.commit("comboBoxAnalogSw", "なし");
            Assert.Contains("信号 MUTE(オルタネイト)", driver.combo("comboBoxHdmiSw").Items.Cast<object>());
        }
    }

    [Fact]
    public void reset_gives_defaults_and_keeps_product_only_on_yes()
    {
        using (FormDriver driver = new FormDriver())
        {
            driver.combo("comboBoxProductSelect").SelectedItem = "KE201ST v2.05";
            driver.combo("comboBoxAnalogFormat").SelectedIndex = 2;
            driver.find<TextBox>("textBoxFreeCommand1").Text = "\\41";

            // The timer reads answer at tick time, so it must be set before click opens the
            // confirmation.
            driver.answer = DialogResult.No;
            driver.click("buttonResetData");
            Assert.Equal(2, driver.combo("comboBoxAnalogFormat").SelectedIndex);

            driver.answer = DialogResult.Yes;
            driver.click("buttonResetData");
            // Both clicks showed the same question, so the list holds it twice. Only the Yes
            // answer reset the format and the free command text.
            Assert.Equal(new[] { "設定データを初期化しますか？", "設定データを初期化しますか？" }, driver.messages);
            Assert.Equal(0, driver.combo("comboBoxAnalogFormat").SelectedIndex);
            Assert.Equal("", driver.text("textBoxFreeCommand1"));
            Assert.Equal("KE201ST v2.05", driver.combo("comboBoxProductSelect").SelectedItem);
        }
    }

    [Fact]
    public void power_disable_time_seconds_pick_list_entry_per_model()
    {
        using (FormDriver driver = new FormDriver())
        {
            ComboBox disable_time = driver.combo("comboBoxExtControlPowerDisableTime");
            // The private method takes seconds as an int. 90 and 7 are list entries and select
            // themselves, while 12 is not an entry and lands on 15.
            driver.call("set_ext_control_power_disable_time", 90);
            Assert.Equal("90", disable_time.SelectedItem);
            driver.call("set_ext_control_power_disable_time", 12);
            Assert.Equal("15", disable_time.SelectedItem);
            driver.call("set_ext_control_power_disable_time", 7);
            Assert.Equal("7", disable_time.SelectedItem);

            driver.combo("comboBoxProductSelect").SelectedItem = "KE201PT v1.05";
            driver.call("set_ext_control_power_disable_time", 90);
            // On the v1.05 entry the same 90 seconds lands on 60, so the mapping depends on the
            // model's list.
            Assert.Equal("60", disable_time.SelectedItem);
        }
    }
}
