/*
 * Runs a full save-as, open, overwrite and bad-open cycle through the menus on one form. A
 * temporary file path is typed into each file dialog by the driver. Fields are set, saved,
 * changed, then reloaded from disk to show each one round-trips. The overwrite step then checks
 * both ends of the written text.
 */
using System;
using System.IO;
using Xunit;

// ファイル > 名前を付けて保存、開く、上書き保存
public class FileTests
{
    [Fact]
    public void save_as_open_and_overwrite_keep_the_fields()
    {
        // The N format gives 32 hex digits with no hyphens, so each run gets its own file, and the
        // finally block deletes it even when an assertion fails.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dat");
        try
        {
            using (FormDriver driver = new FormDriver())
            {
                // Must be set before any menu call that opens a file dialog, because the driver
                // types this value into that dialog.
                driver.file_path = path;
                driver.combo("comboBoxProductSelect").SelectedItem = "KE201PT v2.05";
                driver.combo("comboBoxAnalogFormat").SelectedIndex = 2;
                driver.combo("comboBoxExtControlPowerDisableTime").SelectedItem = "90";
                driver.commit("comboBoxParallelIn1", "音声 MUTE(モーメンタリ)");
                driver.find<System.Windows.Forms.TextBox>("textBoxFreeCommand5").Text = "\\0D\\0A";

                driver.menu("toolStripMenuItemFileSave");
                Assert.Equal("KE201PT/KE201ST 設定ツール (" + path + ")", driver.form.Text);
                Assert.Contains("VAF:0002;", File.ReadAllText(path));

                driver.combo("comboBoxAnalogFormat").SelectedIndex = 0;
                driver.combo("comboBoxExtControlPowerDisableTime").SelectedItem = "0";
                driver.commit("comboBoxParallelIn1", "なし");
                driver.find<System.Windows.Forms.TextBox>("textBoxFreeCommand5").Text = "";

                driver.menu("toolStripMenuItemFileOpen");
                Assert.Equal(2, driver.combo("comboBoxAnalogFormat").SelectedIndex);
                Assert.Equal("90", driver.combo("comboBoxExtControlPowerDisableTime").SelectedItem);
                Assert.Equal("音声 MUTE(モーメンタリ)", driver.combo("comboBoxParallelIn1").SelectedItem);
                Assert.Equal("\\0D\\0A", driver.text("textBoxFreeCommand5"));
                Assert.Equal("KE201PT/KE201ST 設定ツール (" + path + ")", driver.form.Text);

                driver.combo("comboBoxAnalogFormat").SelectedIndex = 1;
                driver.menu("toolStripMenuItemFileReSave");
                string saved = File.ReadAllText(path);
                Assert.StartsWith("VAF:0001;", saved);
                // FC5 keeps the backslash text exactly as typed, and the empty FC6 and FC7 keys
                // are still written at the end of the file.
                Assert.EndsWith("FC5:\\0D\\0A;FC6:;FC7:;", saved);

                // 読めない値のファイルは開けずにメッセージを出す
                File.WriteAllText(path, "VAF:00x1;");
                driver.menu("toolStripMenuItemFileOpen");
                // Single counts every message box seen since the driver was created, so the
                // earlier save, open and overwrite must have shown none.
                Assert.Single(driver.messages);
            }
        }
        finally
        {
            File.Delete(path);
        }
    }
}
