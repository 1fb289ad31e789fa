/*
 * Drives the quality-meeting screen, opened by the logon window's button5, against the emptied
 * test database. It covers the list-size menu, the four search modes and their refusals, the date
 * filter, the detail text, adding and changing a meeting, and the right that add and change need.
 * Meeting writes one QualityMeeting row by column order, with fixed content and remark. The tests
 * then read the grid, the detail form's text or the table.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QIS;
using Xunit;

public class QualityMeetingTests : QisTest
{
    static void Meeting(string no, string date, string attendees = "", string subject = "", string actions = "")
    {
        // Values go in table order: number, date, attendees, subject, content, 行动编号, remark.
        Exec("insert into QualityMeeting values (@p0, @p1, @p2, @p3, 'content', @p4, 'remark')", no, DateTime.Parse(date), attendees, subject, actions);
    }

    fmQualityMeeting Screen(string rights = "QCE")
    {
        // Level 2 with QCE is the default; with IQC alone, add and change are refused.
        return Open<fmQualityMeeting>(LogOn(2, rights), "button5_Click");
    }

    [Fact]
    public void ListsNewest50ThenMoreAllAndRefresh()
    {
        // This gives 510 meetings, M001 to M510, on successive days. The screen first shows the 50
        // newest, and the show-all handler here is named 显示全部, unlike the CAR screen's.
        Exec("insert into QualityMeeting (会议编号, 会议日期) select concat('M', lpad(seq, 3, '0')), date_add('2020-01-01', interval seq day) from seq_1_to_510");
        fmQualityMeeting screen = Screen();
        Assert.Equal(50, Column(screen, 0).Count);
        Assert.Equal("M510", Column(screen, 0)[0]);
        string[] items = { "显示前100条记录ToolStripMenuItem_Click", "显示前200条记录ToolStripMenuItem_Click", "显示前500条记录ToolStripMenuItem_Click", "显示全部ToolStripMenuItem_Click", "刷新ToolStripMenuItem_Click" };
        int[] counts = { 100, 200, 500, 510, 50 };
        for (int i = 0; i < items.Length; i++)
        {
            Call(screen, items[i]);
            Assert.Equal(counts[i], Column(screen, 0).Count);
        }
    }

    [Theory]
    [InlineData("按会议编号", "M1")]
    [InlineData("按会议日期", "2026-01-05")]
    [InlineData("按参加人员", "张三")]
    [InlineData("按会议主题", "来料")]
    public void SearchesByEachMode(string mode, string keyword)
    {
        // The attendee and subject keywords are only part of M1's text, so those modes must match
        // a part of a value.
        Meeting("M1", "2026-01-05", "张三,李四", "来料不良");
        Meeting("M2", "2026-01-06", "王五", "制程");
        fmQualityMeeting screen = Screen();
        Set(screen, "toolStripComboBox1", mode);
        Set(screen, "toolStripTextBox1", keyword);
        Call(screen, "toolStripMenuItem1_Click");
        Assert.Equal(new[] { "M1" }, Column(screen, 0));
    }

    [Fact]
    public void SearchWithoutConditionOrTextIsRefused()
    {
        fmQualityMeeting screen = Screen();
        Set(screen, "toolStripTextBox1", "M1");
        // The combo box's starting text is not a valid condition, so a keyword alone is refused.
        Assert.Equal(new[] { "无此查找条件。" }, Dialogs(() => Call(screen, "toolStripMenuItem1_Click")));
        Set(screen, "toolStripComboBox1", "");
        // An empty condition is reported even though a keyword is still present.
        Assert.Equal(new[] { "请先选择查找条件。" }, Dialogs(() => Call(screen, "toolStripMenuItem1_Click")));
        Set(screen, "toolStripComboBox1", "按会议编号");
        Set(screen, "toolStripTextBox1", "");
        Assert.Equal(new[] { "请填写查找的内容。" }, Dialogs(() => Call(screen, "toolStripMenuItem1_Click")));
    }

    [Fact]
    public void FiltersByDateRangeAndRefusesAnEndBeforeTheStart()
    {
        Meeting("M1", "2026-02-28");
        Meeting("M2", "2026-03-01");
        Meeting("M3", "2026-03-31");
        Meeting("M4", "2026-04-01");
        fmQualityMeeting screen = Screen();
        Set(screen, "dateTimePicker1", new DateTime(2026, 3, 1));
        Set(screen, "dateTimePicker2", new DateTime(2026, 3, 31));
        Call(screen, "button1_Click");
        // Both end days count, so M2 and M3 stay while M1 and M4, a day outside, drop. Sorting
        // keeps the check independent of the grid's order.
        Assert.Equal(new[] { "M2", "M3" }, Column(screen, 0).OrderBy(n => n));

        Set(screen, "dateTimePicker2", new DateTime(2026, 2, 28));
        // An end date before the start date is refused.
        Assert.Equal(new[] { "截止日期不能早于起始日期。" }, Dialogs(() => Call(screen, "button1_Click")));
    }

    [Fact]
    public void DetailShowsTheMeetingAndItsActions()
    {
        Exec("insert into ActionList values ('A1', 'M1', 'cause one', 'fix one', '张三', '2026-01-01', '2026-02-01', '2099-12-31', 0)");
        Meeting("M1", "2026-01-05", "张三", "来料不良", "A1");
        fmQualityMeeting screen = Screen();
        Select(screen, "M1");
        DoubleClick(screen);
        string text = screen.fminforshow.inforText;
        Assert.Contains("会议主题： 来料不良", text);
        // The actions follow the heading line, and an open action shows 未完成 and 未关闭.
        Assert.Contains("以下为会议内容记录：\r\nA1:\r\n原因:cause one\r\n内容: fix one\r\n负责人：张三\r\n", text);
        Assert.Contains("实际完成日期：未完成\r\n是否关闭：未关闭", text);
        Assert.True(screen.fminforshow.Visible);
    }

    [Fact]
    public void AddsAndChangesAMeetingAndReloadsTheList()
    {
        fmQualityMeeting screen = Screen();
        Call(screen, "添加ToolStripMenuItem_Click");
        fmQltMtAdd add = Application.OpenForms.OfType<fmQltMtAdd>().Single();
        // Saving without a number is refused, and the form stays open to be filled in.
        Assert.Equal(new[] { "请填写会议编号。" }, Dialogs(() => Call(add, "button1_Click")));
        Set(add, "textBox1", "M1");
        Set(add, "dateTimePicker1", new DateTime(2026, 5, 1));
        Set(add, "textBox3", "来料不良");
        Set(add, "textBox5", "A1;A2");
        Call(add, "button1_Click");
        Assert.True(add.IsDisposed);
        Assert.Equal(new[] { "M1" }, Column(screen, 0));

        Select(screen, "M1");
        Call(screen, "修改ToolStripMenuItem_Click");
        fmQltMtUpdate update = Application.OpenForms.OfType<fmQltMtUpdate>().Single();
        // The change form opens filled from the selected meeting, date included.
        Assert.Equal("来料不良", Text(update, "textBox3"));
        Assert.Equal(new DateTime(2026, 5, 1), Get<DateTimePicker>(update, "dateTimePicker1").Value);
        Set(update, "textBox2", "张三");
        Call(update, "button1_Click");
        Assert.True(update.IsDisposed);
        // Only the attendees were changed, so the stored 行动编号 and date must survive the update.
        Assert.Equal(1L, Scalar("select count(*) from QualityMeeting where 会议编号='M1' and 参加人员='张三' and 行动编号='A1;A2' and 会议日期='2026-05-01'"));
        // Grid column 2 shows the attendees after the reload.
        Assert.Contains("张三", Column(screen, 2));
    }

    [Fact]
    public void AddAndChangeNeedTheRightQce()
    {
        Meeting("M1", "2026-01-05");
        // IQC lacks QCE, so add and change each show the no-right message and open no form.
        fmQualityMeeting screen = Screen("IQC");
        foreach (string item in new[] { "添加ToolStripMenuItem_Click", "修改ToolStripMenuItem_Click" })
            Assert.Equal(new[] { "无权限操作！" }, Dialogs(() => Call(screen, item)));
        Assert.Empty(Application.OpenForms.OfType<fmQltMtAdd>());
        Assert.Empty(Application.OpenForms.OfType<fmQltMtUpdate>());
    }
}
