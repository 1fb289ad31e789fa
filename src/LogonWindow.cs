/*
 * Checks the typed user name and password against the Operators table, keeps the matched row's
 * level and function rights in the public_Param statics, and then enables the function group. Each
 * button in that group opens a new window. Three of them open fmCAR with the kind string SCAR, CAR
 * or CCAR, and the other two open the meeting and reliability forms.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using QIS.QISclass;

namespace QIS
{
    /// <summary>
    /// 登录窗口，也是程序主窗口：登录后打开各管理界面，关闭时退出程序
    /// </summary>
    public class LogonWindow : Form
    {
        private Label label1;
        private Label label2;
        private TextBox textBox1;
        private TextBox textBox2;
        private Button button1;
        private GroupBox groupBox1;
        private Button button2;
        private Button button3;
        private Button button4;
        private Button button5;
        private Button button6;
        private IContainer components = null;

        public LogonWindow()
        {
            InitializeComponent();
        }

        //登录：按操作员表核对用户名和密码，保存权限级别和功能权限
        private void button1_Click(object sender, EventArgs e)
        {
            // The name is trimmed before this check and before the lookup, but the password is
            // not, so a password of only spaces counts as entered and must match exactly.
            if (textBox1.Text.Trim() == "" || textBox2.Text == "")
            {
                MessageBox.Show("请输入用户名和密码。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DBOperate db = new DBOperate();
            DataSet ds = db.GetTable("select 密码, 级别, 权限 from Operators where 用户名=@name", new SqlParameter("@name", textBox1.Text.Trim()));
            // A null DataSet ends the attempt with no message here and leaves the function group
            // as it was.
            if (ds == null) return;
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("用户不存在。", "登录失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRow row = ds.Tables[0].Rows[0];
            // Column 0 is the stored password, and != is an exact ordinal compare, so case and
            // spaces matter.
            if (row[0].ToString() != textBox2.Text)
            {
                MessageBox.Show("密码错误。", "登录失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox2.Text = "";
                return;
            }
            public_Param.int_Authority_public = Convert.ToInt32(row[1]);
            public_Param.str_FunAuthority = row[2].ToString();
            // groupBox1 starts disabled in InitializeComponent, so this line is what unlocks the
            // buttons; a later failed attempt returns early and neither disables it nor resets the
            // stored rights.
            groupBox1.Enabled = true;
            this.Text = "QIS 质量信息系统 - " + textBox1.Text.Trim();
        }

        /// <summary>
        /// Each call creates a new window, so several can be open at once; the kind is set before
        /// Show.
        /// </summary>
        private void OpenCAR(string carStyle)
        {
            fmCAR fm = new fmCAR();
            fm.carStyle = carStyle;
            fm.Show();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            OpenCAR("SCAR");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            OpenCAR("CAR");
        }

        private void button4_Click(object sender, EventArgs e)
        {
            OpenCAR("CCAR");
        }

        private void button5_Click(object sender, EventArgs e)
        {
            fmQualityMeeting fm = new fmQualityMeeting();
            fm.Show();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            fmReliability fm = new fmReliability();
            fm.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.button1 = new Button();
            this.groupBox1 = new GroupBox();
            this.button2 = new Button();
            this.button3 = new Button();
            this.button4 = new Button();
            this.button5 = new Button();
            this.button6 = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(30, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "用户名：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(30, 55);
            this.label2.Name = "label2";
            this.label2.Size = new Size(55, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "密  码：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(95, 22);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(150, 20);
            this.textBox1.TabIndex = 1;
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(95, 52);
            this.textBox2.Name = "textBox2";
            this.textBox2.PasswordChar = '*';
            this.textBox2.Size = new Size(150, 20);
            this.textBox2.TabIndex = 3;
            // 
            // button1
            // 
            this.button1.Location = new Point(260, 50);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "登录";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new Point(20, 90);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(330, 110);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "功能";
            // 
            // button2
            // 
            this.button2.Location = new Point(15, 25);
            this.button2.Name = "button2";
            this.button2.Size = new Size(95, 30);
            this.button2.TabIndex = 0;
            this.button2.Text = "SCAR管理";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new Point(117, 25);
            this.button3.Name = "button3";
            this.button3.Size = new Size(95, 30);
            this.button3.TabIndex = 1;
            this.button3.Text = "CAR管理";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new Point(219, 25);
            this.button4.Name = "button4";
            this.button4.Size = new Size(95, 30);
            this.button4.TabIndex = 2;
            this.button4.Text = "CCAR管理";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new Point(15, 65);
            this.button5.Name = "button5";
            this.button5.Size = new Size(95, 30);
            this.button5.TabIndex = 3;
            this.button5.Text = "质量会议";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new Point(117, 65);
            this.button6.Name = "button6";
            this.button6.Size = new Size(95, 30);
            this.button6.TabIndex = 4;
            this.button6.Text = "可靠性试验";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new EventHandler(this.button6_Click);
            // 
            // LogonWindow
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(370, 215);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "LogonWindow";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "QIS 质量信息系统 - 登录";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
