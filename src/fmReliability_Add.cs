/*
 * Collects a new reliability test record from the text boxes and two date pickers and inserts it
 * as one row of the Reliability table through DBOperate. Only the test number is required; it is
 * trimmed for both the check and the insert, while every other text field is passed as typed. When
 * OperateData returns at least one, the parameterless MyEvent is raised and the form closes;
 * otherwise the form stays open with the entered values.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using QIS.QISclass;

namespace QIS
{
    /// <summary>
    /// 添加可靠性试验记录
    /// </summary>
    public class fmReliability_Add : Form
    {
        private Label label1;
        private TextBox textBox1;
        private Label label2;
        private TextBox textBox2;
        private Label label3;
        private TextBox textBox4;
        private Label label4;
        private TextBox textBox6;
        private Label label5;
        private DateTimePicker dateTimePicker1;
        private Label label6;
        private DateTimePicker dateTimePicker2;
        private Label label7;
        private TextBox textBox5;
        private Label label8;
        private TextBox textBox3;
        private Label label9;
        private TextBox textBox7;
        private Label label10;
        private TextBox textBox8;
        private Button button1;
        private Button button2;
        private IContainer components = null;
        /// <summary>
        /// Raised with no arguments only after a save that returns at least one; the cancel button
        /// never raises it.
        /// </summary>
        public event MyDelegate MyEvent;

        public fmReliability_Add()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The check runs on the trimmed text, so a number made only of spaces is rejected too.
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("请填写试验编号。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string sql = "insert into Reliability (ReliabityNo,ProductPN,ReliabityPopurse,TestItemNo,TestItem,StartDate,NeXtDueDate,TestStatus,TestResult,Remark) values (@no,@pn,@purpose,@itemNo,@item,@start,@due,@status,@result,@remark)";
            DBOperate db = new DBOperate();
            int result = db.OperateData(sql,
                new SqlParameter("@no", textBox1.Text.Trim()),
                new SqlParameter("@pn", textBox2.Text),
                new SqlParameter("@purpose", textBox3.Text),
                new SqlParameter("@itemNo", textBox4.Text),
                new SqlParameter("@item", textBox5.Text),
                new SqlParameter("@start", dateTimePicker1.Value.Date),
                new SqlParameter("@due", dateTimePicker2.Value.Date),
                new SqlParameter("@status", textBox6.Text),
                new SqlParameter("@result", textBox7.Text),
                new SqlParameter("@remark", textBox8.Text));
            // A result below one returns without any message, so the form stays open and MyEvent
            // is not raised.
            if (result < 1) return;
            // The null check skips the call when no handler is subscribed; invoking a null event
            // would throw NullReferenceException.
            if (MyEvent != null) MyEvent();
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout; the label beside each box, not the box's number, shows which
        /// column it feeds, e.g. textBox6 holds the status and textBox3 the purpose.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.textBox2 = new TextBox();
            this.label3 = new Label();
            this.textBox4 = new TextBox();
            this.label4 = new Label();
            this.textBox6 = new TextBox();
            this.label5 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.label6 = new Label();
            this.dateTimePicker2 = new DateTimePicker();
            this.label7 = new Label();
            this.textBox5 = new TextBox();
            this.label8 = new Label();
            this.textBox3 = new TextBox();
            this.label9 = new Label();
            this.textBox7 = new TextBox();
            this.label10 = new Label();
            this.textBox8 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(61, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "试验编号：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(100, 15);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(150, 20);
            this.textBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(15, 48);
            this.label2.Name = "label2";
            this.label2.Size = new Size(67, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "产品/物料：";
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(100, 45);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(150, 20);
            this.textBox2.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(15, 78);
            this.label3.Name = "label3";
            this.label3.Size = new Size(61, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "项目编号：";
            // 
            // textBox4
            // 
            this.textBox4.Location = new Point(100, 75);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(150, 20);
            this.textBox4.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(15, 108);
            this.label4.Name = "label4";
            this.label4.Size = new Size(61, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "试验状态：";
            // 
            // textBox6
            // 
            this.textBox6.Location = new Point(100, 105);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Size(150, 20);
            this.textBox6.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(290, 18);
            this.label5.Name = "label5";
            this.label5.Size = new Size(61, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "开始日期：";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(375, 15);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(150, 20);
            this.dateTimePicker1.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(290, 48);
            this.label6.Name = "label6";
            this.label6.Size = new Size(85, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "下阶段到期日：";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new Point(375, 45);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(150, 20);
            this.dateTimePicker2.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(290, 78);
            this.label7.Name = "label7";
            this.label7.Size = new Size(61, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "试验名称：";
            // 
            // textBox5
            // 
            this.textBox5.Location = new Point(375, 75);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Size(150, 20);
            this.textBox5.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(15, 138);
            this.label8.Name = "label8";
            this.label8.Size = new Size(61, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "试验目的：";
            // 
            // textBox3
            // 
            this.textBox3.Location = new Point(100, 135);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(425, 20);
            this.textBox3.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(15, 165);
            this.label9.Name = "label9";
            this.label9.Size = new Size(91, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "试验数据/结果：";
            // 
            // textBox7
            // 
            this.textBox7.Multiline = true;
            this.textBox7.Location = new Point(15, 182);
            this.textBox7.Name = "textBox7";
            this.textBox7.ScrollBars = ScrollBars.Vertical;
            this.textBox7.Size = new Size(510, 50);
            this.textBox7.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(15, 240);
            this.label10.Name = "label10";
            this.label10.Size = new Size(37, 13);
            this.label10.TabIndex = 18;
            this.label10.Text = "备注：";
            // 
            // textBox8
            // 
            this.textBox8.Multiline = true;
            this.textBox8.Location = new Point(15, 257);
            this.textBox8.Name = "textBox8";
            this.textBox8.ScrollBars = ScrollBars.Vertical;
            this.textBox8.Size = new Size(510, 50);
            this.textBox8.TabIndex = 19;
            // 
            // button1
            // 
            this.button1.Location = new Point(360, 320);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 20;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(450, 320);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 21;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // fmReliability_Add
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(540, 355);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox7);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "fmReliability_Add";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "添加可靠性试验";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
