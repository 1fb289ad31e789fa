using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using QIS;
using QIS.QISclass;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of the tests: an empty test database, the program's forms driven as LogonWindow joins them,
/// and the dialogs they raise answered by a Windows Forms timer.
/// </summary>
public abstract class QisTest : IDisposable
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    readonly Timer watch = new Timer { Interval = 50 };
    List<string> texts;
    readonly List<string> unexpected = new List<string>();
    DialogResult answer = DialogResult.OK;
    string saveAs;

    protected QisTest()
    {
        // Answers each dialog: a message box with the answer asked for, a save dialog with the file
        // name asked for. A message box outside Dialogs() fails the test when it ends.
        watch.Tick += delegate
        {
            foreach (Form f in new ArrayList(Application.OpenForms))
            {
                if (!f.Modal) continue;
                FieldInfo message = f.GetType().GetField("msgbox_text", Any);
                FieldInfo owner = f.GetType().GetField("owner", Any);
                if (message != null) texts.Add((string)message.GetValue(f));
                if (owner != null) ((FileDialog)owner.GetValue(f)).FileName = saveAs;
                f.DialogResult = message != null ? answer : DialogResult.OK;
            }
        };
        texts = unexpected;
        foreach (string table in new[] { "Operators", "Employee", "Supliers", "Customers", "CAR", "SCAR", "CCAR", "ActionList", "QualityMeeting", "Reliability" })
            Exec("delete from " + table);
        public_Param.int_Authority_public = -1;
        public_Param.str_FunAuthority = "";
    }

    public void Dispose()
    {
        watch.Dispose();
        foreach (Form f in new ArrayList(Application.OpenForms)) f.Dispose();
        Assert.Empty(unexpected);
    }

    /// <summary>Runs SQL on the test database, the values passed as @p0, @p1, ...</summary>
    protected static void Exec(string sql, params object[] values)
    {
        Scalar(sql, values);
    }

    protected static object Scalar(string sql, params object[] values)
    {
        using (var con = new MySqlConnection(ConfigurationManager.ConnectionStrings["QISMariaDB"].ConnectionString))
        {
            con.Open();
            var cmd = new MySqlCommand(sql, con);
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd.ExecuteScalar();
        }
    }

    /// <summary>Adds an operator and logs on through the logon window; returns the window.</summary>
    protected LogonWindow LogOn(int level, string rights)
    {
        Exec("insert into Operators values ('tester', 'secret', @p0, @p1)", level, rights);
        var window = new LogonWindow();
        window.Show();
        Set(window, "textBox1", "tester");
        Set(window, "textBox2", "secret");
        Call(window, "button1_Click");
        return window;
    }

    /// <summary>Clicks a button of the logon window and returns the screen it opened.</summary>
    protected T Open<T>(LogonWindow window, string button) where T : Form
    {
        Call(window, button);
        return Application.OpenForms.OfType<T>().Last();
    }

    /// <summary>Invokes a private event handler of a form.</summary>
    protected void Call(object form, string handler)
    {
        // The timer runs on the thread that starts it: the test's own.
        watch.Enabled = true;
        MethodInfo m = form.GetType().GetMethod(handler, Any);
        try { m.Invoke(form, m.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty }); }
        catch (TargetInvocationException e) { throw e.InnerException; }
    }

    protected static T Get<T>(object form, string field)
    {
        return (T)form.GetType().GetField(field, Any).GetValue(form);
    }

    /// <summary>Sets the Text of a control, or the Value, Checked of a date picker or check box.</summary>
    protected static void Set(object form, string field, object value)
    {
        object control = Get<object>(form, field);
        if (control is DateTimePicker) ((DateTimePicker)control).Value = (DateTime)value;
        else if (control is CheckBox) ((CheckBox)control).Checked = (bool)value;
        else if (control is ToolStripItem) ((ToolStripItem)control).Text = (string)value;
        else ((Control)control).Text = (string)value;
    }

    protected static string Text(object form, string field)
    {
        object control = Get<object>(form, field);
        return control is ToolStripItem ? ((ToolStripItem)control).Text : ((Control)control).Text;
    }

    /// <summary>
    /// Runs an action and answers each dialog it opens: a message box with the given answer, a save
    /// dialog with the given file name. Returns the texts of the message boxes.
    /// </summary>
    protected List<string> Dialogs(Action action, DialogResult answer = DialogResult.OK, string saveAs = null)
    {
        List<string> shown = texts = new List<string>();
        this.answer = answer;
        this.saveAs = saveAs;
        try { action(); }
        finally
        {
            texts = unexpected;
            this.answer = DialogResult.OK;
        }
        return shown;
    }

    /// <summary>Runs an action and returns what it wrote to standard output (the Excel stand-in's sheet).</summary>
    protected static string Output(Action action)
    {
        TextWriter console = Console.Out;
        var text = new StringWriter();
        Console.SetOut(text);
        try { action(); }
        finally { Console.SetOut(console); }
        return text.ToString();
    }

    /// <summary>The values of one column of a screen's grid.</summary>
    protected static List<string> Column(Form screen, int column)
    {
        var grid = Get<DataGridView>(screen, "dataGridView1");
        return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToList();
    }

    /// <summary>Double-clicks the first cell of the selected row, as the grid raises it.</summary>
    protected void DoubleClick(Form screen)
    {
        var grid = Get<DataGridView>(screen, "dataGridView1");
        watch.Enabled = true;
        typeof(DataGridView).GetMethod("OnCellDoubleClick", Any).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, grid.SelectedRows[0].Index) });
    }

    /// <summary>Selects the row of the grid that holds the given number in its first column.</summary>
    protected static void Select(Form screen, string number)
    {
        var grid = Get<DataGridView>(screen, "dataGridView1");
        grid.ClearSelection();
        foreach (DataGridViewRow row in grid.Rows)
            if (row.Cells[0].Value.ToString() == number) row.Selected = true;
    }
}
