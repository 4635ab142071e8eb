/*
 * Checks what a freshly started form shows: its caption, default model and selected serial port.
 * It also checks the version menu text, that the exit menu disposes the window, and that the free
 * command button opens a single 128-entry ASCII table.
 */
using System.Linq;
using System.Windows.Forms;
using KE201PTSetupApplication;
using Xunit;

// 起動、終了、情報メニュー、FREEコマンド 対比表
public class StartTests
{
    [Fact]
    public void start_shows_caption_default_product_and_first_port()
    {
        // The script starts first, so COM7 exists when the form starts and reports it in the
        // status bar.
        using (new UnitStandIn("COM7"))
        using (FormDriver driver = new FormDriver())
        {
            Assert.Equal("KE201PT/KE201ST 設定ツール", driver.form.Text);
            Assert.Equal("KE201PT v2.00-03", driver.combo("comboBoxProductSelect").SelectedItem);
            Assert.Equal("選択ポート:Serial Port (COM7) 38400bps", driver.status());
        }
    }

    [Fact]
    public void version_menu_shows_release()
    {
        using (FormDriver driver = new FormDriver())
        {
            Assert.Equal("2.08 (2022/11)", driver.menu_item("ver100ToolStripMenuItem").Text);
        }
    }

    [Fact]
    public void exit_closes_window()
    {
        using (FormDriver driver = new FormDriver())
        {
            driver.menu("toolStripMenuItemFileExit");
            Assert.True(driver.form.IsDisposed);
        }
    }

    [Fact]
    public void free_command_button_opens_one_ascii_table()
    {
        using (FormDriver driver = new FormDriver())
        {
            driver.click("buttonFreeCommandPanel");
            FreeCommand table = Application.OpenForms.OfType<FreeCommand>().Single();
            ListView list = (ListView)table.Controls.Find("listViewAsciiCode", true).Single();
            // ToDictionary throws on a repeated code, so a count of 128 also shows that every code
            // is distinct.
            var pairs = list.Items.Cast<ListViewItem>().ToDictionary(item => item.Text, item => item.SubItems[1].Text);
            Assert.Equal(128, pairs.Count);
            Assert.Equal("A", pairs["\\41"]);
            Assert.Equal("CR", pairs["\\0D"]);

            // A second click must reuse the open table rather than add another one.
            driver.click("buttonFreeCommandPanel");
            Assert.Single(Application.OpenForms.OfType<FreeCommand>());
        }
    }
}
