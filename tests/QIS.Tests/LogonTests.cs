/*
 * Checks logging on through LogonWindow and the rules of Authority.CheckAuth, which reads the
 * level and rights a logon leaves in the static public_Param. A right logon lets each button open
 * its screen. A refused one leaves the level at -1, the value the base class sets before each
 * test.
 */
using System.Linq;
using System.Windows.Forms;
using QIS;
using QIS.QISclass;
using Xunit;

public class LogonTests : QisTest
{
    [Fact]
    public void RightPasswordTakesRightsFromTableAndOpensEachScreen()
    {
        LogonWindow window = LogOn(2, "IQCQCE");
        Assert.Equal(2, public_Param.int_Authority_public);
        Assert.True(new Authority().CheckAuth("Iqc", 2));
        Assert.False(new Authority().CheckAuth("Tqc", 2));

        // button2 to button4 open fmCAR as SCAR, CAR and CCAR, and button5 and button6 open the
        // meeting and reliability screens.
        Assert.Equal("SCAR", Open<fmCAR>(window, "button2_Click").carStyle);
        Assert.Equal("CAR", Open<fmCAR>(window, "button3_Click").carStyle);
        Assert.Equal("CCAR管理", Open<fmCAR>(window, "button4_Click").Text);
        Assert.True(Open<fmQualityMeeting>(window, "button5_Click").Visible);
        Assert.True(Open<fmReliability>(window, "button6_Click").Visible);
    }

    [Fact]
    public void EmptyUnknownOrWrongLogonIsRefused()
    {
        Exec("insert into Operators values ('tester', 'secret', 0, 'MAN')");
        var window = new LogonWindow();
        window.Show();
        string[][] tries = { new[] { "", "secret", "请输入用户名和密码。" }, new[] { "nobody", "secret", "用户不存在。" }, new[] { "tester", "wrong", "密码错误。" } };
        foreach (string[] t in tries)
        {
            Set(window, "textBox1", t[0]);
            Set(window, "textBox2", t[1]);
            Assert.Equal(new[] { t[2] }, Dialogs(() => Call(window, "button1_Click")));
        }
        Assert.Equal(-1, public_Param.int_Authority_public);
        // groupBox1 stays disabled while no logon has succeeded.
        Assert.False(Get<GroupBox>(window, "groupBox1").Enabled);
    }

    [Fact]
    public void CheckAuthRules()
    {
        var authority = new Authority();
        // Levels 0 and 1 pass even with no rights.
        foreach (int level in new[] { 0, 1 })
        {
            public_Param.int_Authority_public = level;
            public_Param.str_FunAuthority = "";
            Assert.True(authority.CheckAuth("Tqc", 3));
        }
        public_Param.int_Authority_public = 2;
        // At level 2 a listed code passes for 2 but not for 1, and an unlisted code fails.
        // public_Param is static, so each setting carries into the checks after it.
        public_Param.str_FunAuthority = "iqcOQC";
        Assert.True(authority.CheckAuth("Oqc", 2));
        Assert.False(authority.CheckAuth("Oqc", 1));
        Assert.False(authority.CheckAuth("Qac", 3));
        public_Param.int_Authority_public = 3;
        Assert.False(authority.CheckAuth("Iqc", 2));
        // With MAN listed, level 3 passes Qac at 0; level 4 fails even with TQC listed.
        public_Param.str_FunAuthority = "TQCMAN";
        Assert.True(authority.CheckAuth("Qac", 0));
        public_Param.int_Authority_public = 4;
        Assert.False(authority.CheckAuth("Tqc", 3));
    }
}
