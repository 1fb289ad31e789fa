/*
 * Tests for the fmReliability screen, driven through QisTest helpers: rows are inserted with Exec,
 * the screen is opened under a logon with a given rights string, and handlers are invoked by name.
 * Dialogs answers and captures message boxes, and Output captures the export text. Each test
 * checks what the grid, the Add and Change forms or the Reliability table show afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QIS;
using Xunit;

public class ReliabilityTests : QisTest
{
    /// <summary>
    /// The insert is positional, so the arguments land in the table's column order. The status is
    /// the eighth value, which is why the grid's column 7 later shows the status.
    /// </summary>
    static void Test(string no, string pn, string item, string status, string result)
    {
        Exec("insert into Reliability values (@p0, @p1, 'purpose', 'T-01', @p2, '2026-01-01', '2026-02-01', @p3, @p4, 'remark')", no, pn, item, status, result);
    }

    /// <summary>
    /// Every test opens the screen this way. The default rights "TQC" allow add, change and delete,
    /// as the QCE test shows by contrast.
    /// </summary>
    fmReliability Screen(string rights = "TQC")
    {
        return Open<fmReliability>(LogOn(2, rights), "button6_Click");
    }

    [Fact]
    public void ListsAndRefreshes()
    {
        Test("R1", "pn-1", "高温", "进行中", "OK");
        fmReliability screen = Screen();
        Assert.Equal(new[] { "R1" }, Column(screen, 0));
        Assert.Equal("备注", screen.dataGridView1.Columns[9].Name);
        Test("R2", "pn-2", "低温", "完成", "NG");
        // R2 was inserted after the screen loaded, so it can appear only if the refresh handler
        // queries again. The OrderBy makes the check independent of row order.
        Call(screen, "刷新ToolStripMenuItem_Click");
        Assert.Equal(new[] { "R1", "R2" }, Column(screen, 0).OrderBy(n => n));
    }

    /// <summary>
    /// R2 differs from R1 in item, part number, status and result, so each search mode must return
    /// R1 alone.
    /// </summary>
    [Theory]
    [InlineData("按试验项目", "高温")]
    [InlineData("按试验产品/物料", "pn-1")]
    [InlineData("按试验状态", "进行中")]
    [InlineData("按试验结果", "OK")]
    public void SearchesByEachMode(string mode, string keyword)
    {
        Test("R1", "pn-1", "高温", "进行中", "OK");
        Test("R2", "pn-2", "低温", "完成", "NG");
        fmReliability screen = Screen();
        Set(screen, "toolStripComboBox1", mode);
        Set(screen, "toolStripTextBox1", keyword);
        Call(screen, "toolStripMenuItem1_Click");
        Assert.Equal(new[] { "R1" }, Column(screen, 0));
    }

    [Fact]
    public void SearchWithoutModeOrKeywordIsRefused()
    {
        // Both refusals are checked: a keyword with no mode, then a mode with an empty keyword.
        // Each gives the same single prompt.
        fmReliability screen = Screen();
        Set(screen, "toolStripTextBox1", "高温");
        Assert.Equal(new[] { "请选择查找方式,并填写要查找的内容。" }, Dialogs(() => Call(screen, "toolStripMenuItem1_Click")));
        Set(screen, "toolStripComboBox1", "按试验项目");
        Set(screen, "toolStripTextBox1", "");
        Assert.Equal(new[] { "请选择查找方式,并填写要查找的内容。" }, Dialogs(() => Call(screen, "toolStripMenuItem1_Click")));
    }

    [Fact]
    public void ExportsTheListToExcel()
    {
        Test("R1", "pn-1", "高温", "进行中", "OK");
        fmReliability screen = Screen();
        // The export is tab-separated, with a header line and then one CRLF-prefixed line per row
        // in table column order.
        string sheet = Output(() => Call(screen, "导出ToolStripMenuItem_Click"));
        Assert.StartsWith("试验编号\t试验产品/物料\t试验目的\t", sheet);
        Assert.Contains("\r\nR1\tpn-1\tpurpose\tT-01\t高温\t", sheet);
    }

    [Fact]
    public void DetailShowsTheTest()
    {
        Test("R1", "pn-1", "高温", "进行中", "OK");
        fmReliability screen = Screen();
        Select(screen, "R1");
        DoubleClick(screen);
        Assert.Contains("试验名称： 高温\r\n\r\n试验开始日期：", screen.fminforshow.inforText);
        Assert.True(screen.fminforshow.Visible);
    }

    [Fact]
    public void AddsAndChangesATestAndReloadsTheList()
    {
        fmReliability screen = Screen();
        Call(screen, "添加ToolStripMenuItem_Click");
        fmReliability_Add add = Application.OpenForms.OfType<fmReliability_Add>().Single();
        Assert.Equal(new[] { "请填写试验编号。" }, Dialogs(() => Call(add, "button1_Click")));
        Set(add, "textBox1", "R1");
        Set(add, "textBox5", "高温");
        // This date is checked below as NeXtDueDate 2026-06-01. The change form keeps it even
        // though only textBox6 is edited.
        Set(add, "dateTimePicker2", new DateTime(2026, 6, 1));
        Call(add, "button1_Click");
        Assert.True(add.IsDisposed);
        Assert.Equal(new[] { "R1" }, Column(screen, 0));

        Select(screen, "R1");
        Call(screen, "修改ToolStripMenuItem_Click");
        fmReliability_Change change = Application.OpenForms.OfType<fmReliability_Change>().Single();
        Assert.Equal("高温", Text(change, "textBox5"));
        Set(change, "textBox6", "完成");
        Call(change, "button1_Click");
        Assert.True(change.IsDisposed);
        // Scalar returns the count as a long, hence 1L.
        Assert.Equal(1L, Scalar("select count(*) from Reliability where ReliabityNo='R1' and TestItem='高温' and TestStatus='完成' and NeXtDueDate='2026-06-01'"));
        Assert.Equal(new[] { "完成" }, Column(screen, 7));
    }

    [Fact]
    public void DeletesAfterTheQuestion()
    {
        Test("R1", "pn-1", "高温", "进行中", "OK");
        fmReliability screen = Screen();
        Select(screen, "R1");
        // Answering No keeps the row, and only the question is shown.
        Assert.Equal(new[] { "是否确定删除记录？" }, Dialogs(() => Call(screen, "删除ToolStripMenuItem_Click"), DialogResult.No));
        Assert.Equal(new[] { "R1" }, Column(screen, 0));

        // The row is removed behind the screen while R1 stays selected in the grid, so the
        // confirmed delete reports failure.
        Exec("delete from Reliability");
        Assert.Equal(new[] { "是否确定删除记录？", "删除失败。" }, Dialogs(() => Call(screen, "删除ToolStripMenuItem_Click"), DialogResult.Yes));

        // With the row back, the same selection deletes, and the grid reloads empty.
        Test("R1", "pn-1", "高温", "进行中", "OK");
        Assert.Equal(new[] { "是否确定删除记录？", "删除成功。" }, Dialogs(() => Call(screen, "删除ToolStripMenuItem_Click"), DialogResult.Yes));
        Assert.Empty(Column(screen, 0));
    }

    [Fact]
    public void AddChangeAndDeleteNeedTheRightTqc()
    {
        Test("R1", "pn-1", "高温", "进行中", "OK");
        // Under "QCE", each of the three handlers shows only the refusal, opens no form, and
        // leaves the row count at 1.
        fmReliability screen = Screen("QCE");
        foreach (string item in new[] { "添加ToolStripMenuItem_Click", "修改ToolStripMenuItem_Click", "删除ToolStripMenuItem_Click" })
            Assert.Equal(new[] { "无权限操作！" }, Dialogs(() => Call(screen, item)));
        Assert.Empty(Application.OpenForms.OfType<Form>().Where(f => f is fmReliability_Add || f is fmReliability_Change));
        Assert.Equal(1L, Scalar("select count(*) from Reliability"));
    }

    [Fact]
    public void AFailedQueryShowsItsMessage()
    {
        // Renaming the table makes the screen's initial query fail. The finally block restores it
        // for later tests sharing the database.
        Exec("rename table Reliability to Reliability_away");
        try
        {
            var messages = Dialogs(() => Screen());
            Assert.Single(messages);
            Assert.Contains("Reliability", messages[0]);
        }
        finally { Exec("rename table Reliability_away to Reliability"); }
    }
}
