using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DiscordOverlayCSSGenerator;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Opens real Form1 windows on a settings file of the test's own, in a fresh temp folder, and
/// drives their controls by name as a user would.
/// </summary>
public abstract class UiTest : IDisposable
{
    protected readonly string SettingsFile;

    protected UiTest()
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        SettingsFile = Path.Combine(folder, Path.GetFileName(Constants.INTERNAL_CONFIG_FILENAME));
        Constants.INTERNAL_CONFIG_FILENAME = SettingsFile;
        // The file dialogs open here: under Mono, one whose start folder doesn't exist (no Desktop,
        // then a last folder in ~/.mono/mwf_config that was since deleted) refused the path filled in
        // below with a message box that nothing answered, and the run hung.
        Constants.DIALOG_INITIAL_DIRECTORY = folder;
    }

    public void Dispose()
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            form.Dispose();
    }

    protected Form1 Open()
    {
        Form1 form = new Form1();
        form.Show();
        Application.DoEvents();
        return form;
    }

    protected static T Get<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls[name];
    }

    protected static DataGridView Grid(Form form)
    {
        return Get<DataGridView>(form, "dataGridViewUsers");
    }

    protected static void Click(Form form, string button)
    {
        Get<Button>(form, button).PerformClick();
    }

    protected static void Menu(Form form, string menu, string item)
    {
        ToolStripMenuItem top = (ToolStripMenuItem)Get<MenuStrip>(form, "menuStrip1").Items[menu];
        top.DropDownItems[item].PerformClick();
    }

    protected static void Select(Form form, string combo, int index)
    {
        Get<ComboBox>(form, combo).SelectedIndex = index;
    }

    /// <summary>Types into a box and leaves it, which raises Validated.</summary>
    protected static void Type(Form form, string box, string text)
    {
        TextBox textBox = Get<TextBox>(form, box);
        textBox.Focus();
        textBox.Text = text;
        Get<ComboBox>(form, "comboBoxUsers").Focus();
        Application.DoEvents();
    }

    protected static DataGridViewCell Cell(Form form, int row, string column)
    {
        return Grid(form).Rows[row].Cells[column];
    }

    /// <summary>Edits a cell and ends the edit as leaving it does, which raises CellEndEdit.</summary>
    protected static void Edit(Form form, int row, string column, object value)
    {
        DataGridView grid = Grid(form);
        grid.CurrentCell = grid.Rows[row].Cells[column];
        grid.BeginEdit(true);
        if (grid.CurrentCell is DataGridViewCheckBoxCell)
        {
            ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = value;
            grid.NotifyCurrentCellDirty(true);
        }
        else if (grid.EditingControl is ComboBox)
            ((ComboBox)grid.EditingControl).SelectedItem = value;
        else
            grid.EditingControl.Text = (string)value;
        grid.EndEdit();
    }

    /// <summary>Fills one row: the flags, then the named cells in column order.</summary>
    protected static void Row(Form form, int row, bool customize, bool hide, params string[] cells)
    {
        Edit(form, row, "ColumnFlagCustomize", customize);
        Edit(form, row, "ColumnFlagHide", hide);
        for (int i = 0; i < cells.Length; i += 2)
            Edit(form, row, cells[i], cells[i + 1]);
    }

    /// <summary>Clicks a button cell such as an "X", as the grid raises it.</summary>
    protected static void ClickCellContent(Form form, int row, string column)
    {
        DataGridView grid = Grid(form);
        typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
    }
}

/// <summary>
/// Answers the program's modal dialogs in turn, from a Windows Forms timer that runs inside their
/// modal loops: a button's text presses that button, and a path fills a file dialog's name. It
/// keeps each dialog's message. Under Mono a message box is a form, whose text is UIAMessage.
/// </summary>
public sealed class Dialogs : IDisposable
{
    public readonly List<string> Texts = new List<string>();
    private readonly Queue<string> answers;
    private readonly HashSet<Form> seen = new HashSet<Form>();
    private readonly Timer timer = new Timer { Interval = 20 };

    public Dialogs(params string[] answers)
    {
        this.answers = new Queue<string>(answers);
        timer.Tick += (sender, e) => Answer();
        timer.Start();
    }

    private void Answer()
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        {
            if (!form.Modal || !form.Visible || !seen.Add(form))
                continue;

            PropertyInfo message = form.GetType().GetProperty("UIAMessage", BindingFlags.Instance | BindingFlags.NonPublic);
            Texts.Add(message != null ? (string)message.GetValue(form) : string.Join("\n", form.Controls.OfType<Label>().Select(l => l.Text)));

            if (answers.Count == 0)
            {
                form.Close();
                continue;
            }

            string answer = answers.Dequeue();
            List<Control> controls = All(form).ToList();
            if (answer.StartsWith("/"))
            {
                controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = answer;
                answer = controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").Text;
            }
            controls.OfType<Button>().First(b => b.Text == answer).PerformClick();
        }
    }

    private static IEnumerable<Control> All(Control parent)
    {
        foreach (Control control in parent.Controls)
        {
            yield return control;
            foreach (Control child in All(control))
                yield return child;
        }
    }

    public void Dispose()
    {
        timer.Dispose();
    }
}
