/*
 * Drives the SCAR, CAR and CCAR screens, all shown by fmCAR, through the logon window against the
 * emptied test database, and checks the grid, the dialogs and the rows written. Each test seeds
 * rows with Record or plain SQL and opens the screen through Screen. It then calls the form's
 * handlers by name and reads grid columns, the detail form's text or the tables. The add and
 * change forms are found among Application.OpenForms, and IsDisposed tells that they closed after
 * a save. The report test reads back the tab-separated file that SaveAs wrote.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QIS;
using Xunit;

public class CarTests : QisTest
{
    /// <summary>
    /// Adds a record of a kind: issued on the given day, reply due ten days later. The party is the
    /// supplier (SCAR), the customer (CCAR) or the issuer (CAR); the form also fills 责任部门, or for
    /// SCAR, which has none, 发行人.
    /// </summary>
    static void Record(string kind, string no, string issued, string pn = "", string party = "", string form = "", string owner = "",
        bool replied = false, bool closed = false, string actions = "")
    {
        // The part-number and party columns depend on the kind: SCAR has 物料编号 and 供应商, CAR has
        // 产品型号 and 发行人, CCAR has 产品型号 and 客户名称.
        string pnColumn = kind == "SCAR" ? "物料编号" : "产品型号";
        string partyColumn = kind == "SCAR" ? "供应商" : kind == "CCAR" ? "客户名称" : "发行人";
        // @p3 fills both 相关表单 and this column, so for CAR the form argument also becomes 责任部门, and
        // for SCAR it becomes 发行人.
        string dept = kind == "SCAR" ? "发行人" : "责任部门";
        // Reply is due ten days after issue, so a record issued 2026-03-01 is due 2026-03-11. A
        // record that is not replied or not closed gets 2099-12-31 as its reply or close date, the
        // same mark the add test expects of a new record; a replied or closed one takes the issue
        // date.
        Exec("insert into " + kind + " (" + kind + "编号," + pnColumn + "," + partyColumn + ",相关表单,负责人," + dept + ",问题描述,临时措施,影响范围,发行部门,发行日期,要求回复日期,回复日期,是否紧急,是否回复,是否关闭,行动编号,效果确认,关闭日期)" +
            " values (@p0,@p1,@p2,@p3,@p4,@p3,'problem','containment','scope','QA',@p5,date_add(@p5, interval 10 day),if(@p6,@p5,'2099-12-31'),0,@p6,@p7,@p8,'verified',if(@p7,@p5,'2099-12-31'))",
            no, pn, party, form, owner, DateTime.Parse(issued), replied, closed, actions);
    }

    fmCAR Screen(string kind, string rights = "IQCIPQQAC")
    {
        // Logs on at level 2 and clicks the logon window's button for the kind. The default rights
        // differ from the refused set in AddChangeAndReportNeedTheKindsRight only by IPQ.
        return Open<fmCAR>(LogOn(2, rights), kind == "SCAR" ? "button2_Click" : kind == "CAR" ? "button3_Click" : "button4_Click");
    }

    [Fact]
    public void ListsNewest50ThenMoreAllAndRefresh()
    {
        // seq_1_to_510 is MariaDB's sequence table. It yields 510 records, C001 to C510, each
        // issued one day after the last, so C510 is the newest.
        Exec("insert into CAR (CAR编号, 发行日期) select concat('C', lpad(seq, 3, '0')), date_add('2020-01-01', interval seq day) from seq_1_to_510");
        fmCAR screen = Screen("CAR");
        // On opening, the screen shows only the 50 newest records, newest first.
        Assert.Equal(50, Column(screen, 0).Count);
        Assert.Equal("C510", Column(screen, 0)[0]);
        string[] items = { "显示前100条记录ToolStripMenuItem_Click", "显示前200条记录ToolStripMenuItem_Click", "显示前500条记录ToolStripMenuItem_Click", "显示全部记录ToolStripMenuItem_Click", "刷新ToolStripMenuItem_Click" };
        // The menu items widen the list to 100, 200, 500 and then all 510 rows, and refresh goes
        // back to the first 50.
        int[] counts = { 100, 200, 500, 510, 50 };
        for (int i = 0; i < items.Length; i++)
        {
            Call(screen, items[i]);
            Assert.Equal(counts[i], Column(screen, 0).Count);
        }
    }

    [Theory]
    [InlineData("SCAR", "按SCAR编号", "X1")]
    [InlineData("SCAR", "按物料编码", "pn-1")]
    [InlineData("SCAR", "按供应商", "甲")]
    [InlineData("SCAR", "相关单号", "F-1")]
    [InlineData("CAR", "按CAR编号", "X1")]
    [InlineData("CAR", "按产品型号", "pn-1")]
    [InlineData("CAR", "相关单号", "F-1")]
    [InlineData("CCAR", "按CCAR编号", "X1")]
    [InlineData("CCAR", "按产品型号", "pn-1")]
    [InlineData("CCAR", "相关单号", "F-1")]
    public void SearchesByEachMode(string kind, string mode, string keyword)
    {
        // Only X1 holds each keyword, while X2 holds the next value, so a search that ignored the
        // mode would show both.
        Record(kind, "X1", "2026-01-01", "pn-1", "甲", "F-1");
        Record(kind, "X2", "2026-01-02", "pn-2", "乙", "F-2");
        fmCAR screen = Screen(kind);
        Set(screen, "toolStripComboBox1", mode);
        Set(screen, "toolStripTextBox1", keyword);
        Call(screen, "toolStripMenuItem1_Click");
        Assert.Equal(new[] { "X1" }, Column(screen, 0));
    }

    [Fact]
    public void SearchWithoutTextOrWithAnotherKindsModeIsRefusedAndTheNextSearchStartsAfresh()
    {
        Record("CAR", "X1", "2026-01-01", "pn-1");
        Record("CAR", "X2", "2026-01-02", "pn-2");
        fmCAR screen = Screen("CAR");
        // The text box is still empty, so the missing text is refused before the mode, which
        // belongs to SCAR, is checked.
        Set(screen, "toolStripComboBox1", "按SCAR编号");
        Assert.Equal(new[] { "请填入要查找信息。" }, Dialogs(() => Call(screen, "toolStripMenuItem1_Click")));
        Set(screen, "toolStripTextBox1", "X");
        // Once there is text, the SCAR mode is refused on the CAR screen.
        Assert.Equal(new[] { "请选择正确的查找方式。" }, Dialogs(() => Call(screen, "toolStripMenuItem1_Click")));
        Set(screen, "toolStripComboBox1", "按产品型号");
        Set(screen, "toolStripTextBox1", "pn-2");
        Call(screen, "toolStripMenuItem1_Click");
        // A search within the previous result, which holds only X2, would find nothing here.
        // Finding X1 shows that each search starts from the whole table.
        Set(screen, "toolStripTextBox1", "pn-1");
        Call(screen, "toolStripMenuItem1_Click");
        Assert.Equal(new[] { "X1" }, Column(screen, 0));
    }

    [Theory]
    [InlineData("SCAR", "Supliers")]
    [InlineData("CCAR", "Customers")]
    public void FiltersByIssueDateAndSupplierOrCustomer(string kind, string table)
    {
        Exec("insert into " + table + " values (1, '甲'), (2, '乙')");
        Record(kind, "X1", "2026-03-01", party: "甲");
        Record(kind, "X2", "2026-03-31", party: "乙");
        Record(kind, "X3", "2026-04-01", party: "甲");
        Record(kind, "X4", "2026-03-31", party: "甲");
        fmCAR screen = Screen(kind);
        // Both bounds count. X1, issued on the start day, and X4, on the end day, are kept. X3, a
        // day later, is dropped, and X2 drops out as 乙. X4 comes before X1, newest issue first.
        Set(screen, "dateTimePicker1", new DateTime(2026, 3, 1));
        Set(screen, "dateTimePicker2", new DateTime(2026, 3, 31));
        Set(screen, "comboBox4", "甲");
        Call(screen, "button1_Click");
        Assert.Equal(new[] { "X4", "X1" }, Column(screen, 0));
    }

    [Fact]
    public void FiltersCarByReplyDueDateOwnerRepliedAndClosed()
    {
        Exec("insert into Employee values (1, '张三'), (2, '李四')");
        Record("CAR", "X1", "2026-03-01", owner: "张三", replied: true, closed: false);
        Record("CAR", "X2", "2026-03-01", owner: "李四", replied: true, closed: false);
        Record("CAR", "X3", "2026-03-01", owner: "张三", replied: false, closed: false);
        Record("CAR", "X4", "2026-03-01", owner: "张三", replied: true, closed: true);
        Record("CAR", "X5", "2026-02-01", owner: "张三", replied: true, closed: false);
        fmCAR screen = Screen("CAR");
        // With radioButton2 checked, the range is matched against the reply-due date. X1 to X4 are
        // issued 2026-03-01 and so are due 2026-03-11, while X5 is due 2026-02-11.
        Get<RadioButton>(screen, "radioButton2").Checked = true;
        Set(screen, "dateTimePicker1", new DateTime(2026, 3, 11));
        Set(screen, "dateTimePicker2", new DateTime(2026, 3, 11));
        Set(screen, "comboBox1", "张三");
        Set(screen, "comboBox2", "1--回复");
        Set(screen, "comboBox3", "2--未关闭");
        // Of the records due that day, X2 fails on the owner, X3 is not replied and X4 is closed,
        // which leaves X1.
        Call(screen, "button1_Click");
        Assert.Equal(new[] { "X1" }, Column(screen, 0));

        Set(screen, "dateTimePicker1", new DateTime(2026, 3, 12));
        // A start after the end is refused, and the grid keeps the last result.
        Assert.Equal(new[] { "起始日期不得晚于截止日期。" }, Dialogs(() => Call(screen, "button1_Click")));
        Assert.Equal(new[] { "X1" }, Column(screen, 0));
    }

    [Theory]
    [InlineData("CAR")]
    [InlineData("CCAR")]
    public void DetailShowsTheRecordAndItsActionsAgainAfterClosing(string kind)
    {
        // A1 is open (completion 2099-12-31, closed 0), while A2 was finished on 2026-01-20 and
        // closed. X1 names both in 行动编号 as A1;A2.
        Exec("insert into ActionList values ('A1', 'X1', 'cause one', 'fix one', '张三', '2026-01-01', '2026-02-01', '2099-12-31', 0)," +
             " ('A2', 'X1', 'cause two', 'fix two', '李四', '2026-01-01', '2026-02-01', '2026-01-20', 1)");
        Record(kind, "X1", "2026-01-02", actions: "A1;A2");
        Record(kind, "X2", "2026-01-01");
        fmCAR screen = Screen(kind);
        Select(screen, "X1");
        DoubleClick(screen);
        string text = screen.fminforshow.inforText;
        Assert.Contains(kind + "编号： X1", text);
        Assert.Contains("A1:\r\n原因:cause one\r\n内容: fix one\r\n负责人：张三\r\n", text);
        Assert.Contains("实际完成日期：未完成\r\n是否关闭：未关闭", text);
        Assert.Contains("A2:\r\n原因:cause two", text);
        Assert.Contains("是否关闭：关闭", text);

        // After Close the form is not visible, yet double-clicking another row shows
        // screen.fminforshow again with X2's text.
        screen.fminforshow.Close();
        Assert.False(screen.fminforshow.Visible);
        Select(screen, "X2");
        DoubleClick(screen);
        Assert.True(screen.fminforshow.Visible);
        Assert.Contains(kind + "编号： X2", screen.fminforshow.inforText);
    }

    [Theory]
    [InlineData("SCAR", "供应商")]
    [InlineData("CAR", "责任部门")]
    [InlineData("CCAR", "客户名称")]
    public void AddsARecordNotRepliedNorClosedAndReloadsTheList(string kind, string column)
    {
        Exec("insert into Employee values (1, '张三')");
        Exec("insert into Supliers values (1, '甲')");
        Exec("insert into Customers values (1, '甲')");
        fmCAR screen = Screen(kind);
        Call(screen, "添加ToolStripMenuItem_Click");
        fmCAR_Add add = Application.OpenForms.OfType<fmCAR_Add>().Single();
        Set(add, "textBox1", "N1");
        Set(add, "textBox2", "pn-9");
        // The CAR form takes 责任部门 in textBox6, while SCAR and CCAR take the supplier or customer
        // in comboBox1; the value lands in the column that the query below reads.
        Set(add, kind == "CAR" ? "textBox6" : "comboBox1", "甲");
        Set(add, "comboBox2", "张三");
        Set(add, "dateTimePicker1", new DateTime(2026, 5, 1));
        Call(add, "button1_Click");

        // A successful save disposes the add form and reloads the grid with the new record.
        Assert.True(add.IsDisposed);
        Assert.Equal(new[] { "N1" }, Column(screen, 0));
        // The new record must be neither replied nor closed, must carry 2099 for both dates, and
        // must have the owner chosen in comboBox2.
        Assert.Equal("甲", Scalar("select " + column + " from " + kind + " where 是否回复=0 and 是否关闭=0 and year(回复日期)=2099 and year(关闭日期)=2099 and 负责人='张三'"));
    }

    [Fact]
    public void AddRefusesAnEmptyOrExistingNumber()
    {
        Record("CAR", "N1", "2026-01-01");
        fmCAR screen = Screen("CAR");
        Call(screen, "添加ToolStripMenuItem_Click");
        fmCAR_Add add = Application.OpenForms.OfType<fmCAR_Add>().Single();
        // With no number, the form refuses before writing anything.
        Assert.Equal(new[] { "请填写CAR编号。" }, Dialogs(() => Call(add, "button1_Click")));
        Set(add, "textBox1", "N1");
        // N1 already exists, so the write-failure message is shown and the form stays open.
        Assert.Equal(new[] { "数据操作(写入数据库)失败，请重试或联系管理员处理。" }, Dialogs(() => Call(add, "button1_Click")));
        Assert.False(add.IsDisposed);
    }

    [Theory]
    [InlineData("SCAR")]
    [InlineData("CAR")]
    [InlineData("CCAR")]
    public void ChangesARecordAndReloadsTheList(string kind)
    {
        Record(kind, "X1", "2026-01-01", "pn-1", "甲");
        fmCAR screen = Screen(kind);
        Select(screen, "X1");
        Call(screen, "修改ToolStripMenuItem_Click");
        fmCAR_Change change = Application.OpenForms.OfType<fmCAR_Change>().Single();
        // The change form opens filled from the selected row. For CAR, comboBox1 stays empty
        // because Record put 甲 in 发行人.
        Assert.Equal("X1", Text(change, "textBox1"));
        Assert.Equal("pn-1", Text(change, "textBox2"));
        Assert.Equal(kind == "CAR" ? "" : "甲", Text(change, "comboBox1"));
        Set(change, "textBox2", "pn-2");
        // checkBox2 and dateTimePicker3 mark the record replied on 2026-01-05. The close date must
        // stay at 2099 because nothing marks the record closed.
        Set(change, "checkBox2", true);
        Set(change, "dateTimePicker3", new DateTime(2026, 1, 5));
        Set(change, "textBox10", "A1;A2");
        Call(change, "button1_Click");

        Assert.True(change.IsDisposed);
        // count(*) comes back as a long, hence 1L. The check reads the kind's view, such as
        // CARView.
        Assert.Equal(1L, Scalar("select count(*) from " + kind + "View where 是否回复=1 and 回复日期='2026-01-05' and year(关闭日期)=2099 and 行动编号='A1;A2'"));
        Assert.Equal(new[] { "pn-2" }, Column(screen, 1));
    }

    [Fact]
    public void ExportsTheListToExcel()
    {
        Record("SCAR", "X1", "2026-01-01", "pn-1", "甲");
        fmCAR screen = Screen("SCAR");
        // Output captures the sheet that the Excel Application writes to standard output when made
        // visible: tab-separated, with CRLF after each row.
        string sheet = Output(() => Call(screen, "导出ToolStripMenuItem_Click"));
        Assert.StartsWith("SCAR编号\t物料编号\t相关表单\t", sheet);
        Assert.Contains("\r\nX1\tpn-1\t", sheet);
        // Once the export ends, the menu item reads 数据导出 again.
        Assert.Equal("数据导出", Text(screen, "导出ToolStripMenuItem"));
    }

    [Theory]
    [InlineData("SCAR", 7, 3, "甲")]
    [InlineData("CAR", 6, 3, "F-1")]
    [InlineData("CCAR", 7, 3, "甲")]
    public void ReportFillsTheKindsTemplateAndSavesItUnderTheChosenName(string kind, int row, int col, string value)
    {
        Exec("insert into ActionList values ('A1', 'X1', 'cause one', 'fix one', '张三', '2026-01-01', '2026-02-01', '2099-12-31', 0)");
        Record(kind, "X1", "2026-01-01", "pn-1", "甲", "F-1", actions: "A1");
        fmCAR screen = Screen(kind);
        Select(screen, "X1");
        string file = Path.Combine(Path.GetTempPath(), kind + "-report.xls");
        // Deleting the file first keeps a file left from an earlier run from passing the reads
        // below.
        File.Delete(file);
        // The timer writes file into the save dialog, and Output swallows any sheet that is shown.
        Output(() => Dialogs(() => Call(screen, "生成CAR报告ToolStripMenuItemClick"), saveAs: file));

        string text = File.ReadAllText(file);
        // The split ignores quoting, so these row indices hold only while no cell in the first
        // nine rows holds a line break. cells[r-1][c-1] is sheet row r, column c.
        string[][] cells = text.Split(new[] { "\r\n" }, StringSplitOptions.None).Take(9).Select(l => l.Split('\t')).ToArray();
        Assert.Equal(kind + "编号", cells[3][1]);
        Assert.Equal("X1", cells[3][2]);
        // The theory's cell is row 7, column 3 for SCAR and CCAR, and row 6, column 3 for CAR.
        Assert.Equal(value, cells[row - 1][col - 1]);
        Assert.Equal("F-1", cells[4][8]);
        // Row 9, column 9 reads 未回复 because Record left the record not replied.
        Assert.Equal("未回复", cells[8][8]);
        // A cell holding line breaks is written in quotes, so the action cell appears quoted
        // across several lines.
        Assert.Contains("\"1.A1:\r\ncause one\r\n\"", text);
        Assert.Contains("否\t是否关闭\t否\t\t关闭日期\t未关闭", text);
    }

    [Fact]
    public void AddChangeAndReportNeedTheKindsRight()
    {
        Record("CAR", "X1", "2026-01-01");
        // IQCQAC lacks IPQ, so add, change and report each show the no-right message, and no form
        // opens.
        fmCAR screen = Screen("CAR", "IQCQAC");
        foreach (string item in new[] { "添加ToolStripMenuItem_Click", "修改ToolStripMenuItem_Click", "生成CAR报告ToolStripMenuItemClick" })
            Assert.Equal(new[] { "无权限操作！" }, Dialogs(() => Call(screen, item)));
        Assert.Empty(Application.OpenForms.OfType<fmCAR_Add>());
        Assert.Empty(Application.OpenForms.OfType<fmCAR_Change>());
    }
}
