/*
 * FormDriver builds and shows the main setup form, finds controls and menu items by name anywhere
 * in their trees, and acts on them as a user would. click, menu and run start a timer whose ticks
 * answer modal dialogs: they type file_path into file dialogs and reply to message boxes with
 * answer, recording each text in messages. Tests therefore set those fields before the call that
 * opens a dialog. UnitStandIn keeps a python3 script running on a named port for the length of a
 * test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KE201PTSetupApplication;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// テスト用: SetupMain を Program と同じように作って表示し、ユーザーの操作とダイアログへの応答を行う
sealed class FormDriver : IDisposable
{
    public readonly SetupMain form = new SetupMain();
    public readonly List<string> messages = new List<string>();   // 表示されたメッセージボックスの文
    public DialogResult answer = DialogResult.Yes;                 // メッセージボックスへの応答
    public string file_path;                                       // ファイルダイアログに入れるパス

    public FormDriver()
    {
        form.Show();
    }

    public T find<T>(string name) where T : Control
    {
        // Searches all nested controls, and Single throws unless exactly one control has the name.
        // The cast throws if that control is not a T.
        return (T)form.Controls.Find(name, true).Single();
    }

    public ComboBox combo(string name)
    {
        return find<ComboBox>(name);
    }

    public string text(string name)
    {
        return find<TextBox>(name).Text;
    }

    public string status()
    {
        return find<StatusStrip>("statusStrip1").Items["toolStripStatusLabelPort"].Text;
    }

    public ToolStripMenuItem menu_item(string name)
    {
        return menu_items(find<MenuStrip>("menuStrip1").Items).Single(item => item.Name == name);
    }

    private static IEnumerable<ToolStripMenuItem> menu_items(ToolStripItemCollection items)
    {
        foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
        {
            yield return item;
            foreach (ToolStripMenuItem child in menu_items(item.DropDownItems))
            {
                yield return child;
            }
        }
    }

    // ボタンのあるタブを開いて押す
    public void click(string name)
    {
        Button button = find<Button>(name);
        // Selects every enclosing tab page up the chain, because Button.PerformClick does nothing
        // while the button cannot be selected, as on a hidden tab.
        for (Control parent = button.Parent; parent != null; parent = parent.Parent)
        {
            if (parent is TabPage)
            {
                ((TabControl)parent.Parent).SelectedTab = (TabPage)parent;
            }
        }
        run(() => button.PerformClick());
    }

    public void menu(string name)
    {
        run(() => menu_item(name).PerformClick());
    }

    // ユーザーがコンボボックスで選んだとき(SelectionChangeCommitted)と同じ
    public void commit(string name, object item)
    {
        ComboBox combo_box = combo(name);
        combo_box.SelectedItem = item;
        // Setting SelectedItem in code does not raise SelectionChangeCommitted, so the protected
        // raiser is invoked to run the form's handlers for a user choice.
        typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combo_box, new object[] { EventArgs.Empty });
    }

    // フォームの private メソッドを呼ぶ
    public object call(string method, params object[] args)
    {
        return typeof(SetupMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
    }

    // 操作中に開くダイアログに答える
    public void run(Action action)
    {
        // A WinForms timer ticks on the UI thread. A modal dialog opened inside action pumps
        // messages, so the 100 ms ticks reach answer_dialogs while action is still blocked.
        using (Timer timer = new Timer())
        {
            timer.Interval = 100;
            timer.Tick += answer_dialogs;
            timer.Start();
            action();
            timer.Stop();
        }
    }

    private void answer_dialogs(object sender, EventArgs e)
    {
        // Takes a snapshot first, because answering a dialog can close it and change OpenForms
        // during the loop.
        foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
        {
            if (dialog.GetType().Name == "MessageBoxForm" && dialog.Visible)
            {
                // The text is read from a non-public field of the message box form before the
                // answer closes it.
                messages.Add((string)dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog));
                dialog.DialogResult = answer;
            }
            else if (dialog.GetType().Name == "DialogForm" && dialog.Visible)
            {
                List<Control> controls = all_controls(dialog).ToList();
                // The only editable drop-down combo is taken as the file name box, and the button
                // labelled Save or Open confirms it.
                controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file_path;
                controls.OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            }
        }
    }

    private static IEnumerable<Control> all_controls(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control grandchild in all_controls(child))
            {
                yield return grandchild;
            }
        }
    }

    public void Dispose()
    {
        // Other windows, such as the ASCII table, are disposed first. The list is copied because
        // disposing removes forms from OpenForms.
        foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
        {
            other.Dispose();
        }
        form.Dispose();
    }
}

// テスト用: stubs/ke201_unit.py (本体のスタンドイン)を作業ディレクトリの COM<n> で動かす
sealed class UnitStandIn : IDisposable
{
    private readonly Process process;
    private readonly string port;

    public UnitStandIn(string port, params string[] options)
    {
        string root = AppDomain.CurrentDomain.BaseDirectory;
        // Climbs one directory at a time from the test binary's folder until stubs/ke201_unit.py
        // is found.
        while (!File.Exists(Path.Combine(root, "stubs", "ke201_unit.py")))
        {
            root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
        }
        this.port = port;
        ProcessStartInfo info = new ProcessStartInfo("python3");
        info.Arguments = "\"" + Path.Combine(root, "stubs", "ke201_unit.py") + "\" " + port + " " + string.Join(" ", options);
        info.WorkingDirectory = Environment.CurrentDirectory;
        info.UseShellExecute = false;
        info.RedirectStandardOutput = true;
        process = Process.Start(info);
        // The constructor returns only after the script prints its first line.
        process.StandardOutput.ReadLine();   // リンクができた
    }

    public void Dispose()
    {
        process.Kill();
        process.WaitForExit();
        // Removes the file named after the port from the working directory, the same directory the
        // script was started in.
        File.Delete(Path.Combine(Environment.CurrentDirectory, port));
    }
}
