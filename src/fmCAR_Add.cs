/*
 * Collects a new SCAR, CAR or CCAR record and inserts it. The opener sets carStyle before showing
 * the form. Load uses it to relabel fields and to fill the party combo from Supliers or Customers,
 * and Save uses it as the table name and to choose the extra columns. When the insert affects at
 * least one row, the form raises MyEvent and closes; otherwise it stays open with the input kept.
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
    /// 添加SCAR、CAR或CCAR记录
    /// </summary>
    public class fmCAR_Add : Form
    {
        private Label label1;
        private TextBox textBox1;
        private Label label2;
        private TextBox textBox2;
        private Label label3;
        private ComboBox comboBox1;
        private Label label4;
        private TextBox textBox3;
        private Label label5;
        private TextBox textBox5;
        private CheckBox checkBox1;
        private Label label6;
        private DateTimePicker dateTimePicker1;
        private Label label7;
        private DateTimePicker dateTimePicker2;
        private Label label8;
        private ComboBox comboBox2;
        private Label label9;
        private TextBox textBox4;
        private Label label10;
        private TextBox textBox6;
        private Label label11;
        private TextBox textBox7;
        private Label label12;
        private TextBox textBox8;
        private Label label13;
        private TextBox textBox9;
        private Button button1;
        private Button button2;
        private IContainer components = null;
        /// <summary>
        /// Any value other than SCAR or CCAR gets the CAR layout, but it is still used as the table
        /// name.
        /// </summary>
        public string carStyle;//SCAR,CAR or CCAR
        public event MyDelegate MyEvent;

        public fmCAR_Add()
        {
            InitializeComponent();
        }

        private void fmCAR_Add_Load(object sender, EventArgs e)
        {
            DBOperate db = new DBOperate();
            this.Text = "添加" + carStyle;
            label1.Text = carStyle + "编号：";
            comboBox2.Items.Add("");
            db.BindDropdownlist("Employee", comboBox2, 1);
            //SCAR：物料编号、供应商，无责任部门；CCAR：客户；CAR：无供应商或客户
            switch (carStyle)
            {
                case "SCAR":
                    label2.Text = "物料编号：";
                    db.BindDropdownlist("Supliers", comboBox1, 1);
                    // SCAR inserts 供应商 instead of 责任部门, so this box is never saved for that kind.
                    textBox6.Enabled = false;
                    break;
                case "CCAR":
                    label3.Text = "客  户：";
                    db.BindDropdownlist("Customers", comboBox1, 1);
                    break;
                default:
                    comboBox1.Enabled = false;
                    break;
            }
        }

        //保存：未回复、未关闭，回复日期和关闭日期记为2099年
        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("请填写" + carStyle + "编号。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // pn, columns and values are filled in together. CAR gives ...,责任部门) values
            // (...,@dept). SCAR switches to 物料编号 and adds 供应商 with @party. CCAR adds 责任部门,客户名称
            // with @dept,@party.
            string pn = "产品型号", columns = ",责任部门", values = ",@dept";
            if (carStyle == "SCAR") { pn = "物料编号"; columns = ",供应商"; values = ",@party"; }
            if (carStyle == "CCAR") { columns = ",责任部门,客户名称"; values = ",@dept,@party"; }
            // Column names and value expressions pair by position, so both lists must keep the
            // same order; 行动编号 and 效果确认 get '' and 是否回复 and 是否关闭 get 0.
            string sql = "insert into " + carStyle + " (" + carStyle + "编号," + pn + ",相关表单,问题描述,临时措施,负责人,发行人,发行日期,要求回复日期,回复日期,是否紧急,影响范围,发行部门,行动编号,是否回复,是否关闭,效果确认,关闭日期" + columns +
                ") values (@no,@pn,@form,@problem,@measure,@owner,@issuer,@issueDate,@dueDate,'2099-12-31',@urgent,@scope,@issueDept,'',0,0,'','2099-12-31'" + values + ")";
            DBOperate db = new DBOperate();
            // Every parameter is passed for each kind, and the SQL text uses only the ones it
            // names; .Date cuts both dates to midnight, so the time of day is dropped.
            int result = db.OperateData(sql,
                new SqlParameter("@no", textBox1.Text.Trim()),
                new SqlParameter("@pn", textBox2.Text),
                new SqlParameter("@party", comboBox1.Text),
                new SqlParameter("@form", textBox3.Text),
                new SqlParameter("@issuer", textBox4.Text),
                new SqlParameter("@issueDept", textBox5.Text),
                new SqlParameter("@dept", textBox6.Text),
                new SqlParameter("@problem", textBox7.Text),
                new SqlParameter("@measure", textBox8.Text),
                new SqlParameter("@scope", textBox9.Text),
                new SqlParameter("@owner", comboBox2.Text),
                new SqlParameter("@urgent", checkBox1.Checked),
                new SqlParameter("@issueDate", dateTimePicker1.Value.Date),
                new SqlParameter("@dueDate", dateTimePicker2.Value.Date));
            if (result < 1) return;
            // MyEvent is raised before Close so the subscriber can refresh while this form is
            // still open.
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

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.textBox2 = new TextBox();
            this.label3 = new Label();
            this.comboBox1 = new ComboBox();
            this.label4 = new Label();
            this.textBox3 = new TextBox();
            this.label5 = new Label();
            this.textBox5 = new TextBox();
            this.checkBox1 = new CheckBox();
            this.label6 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.label7 = new Label();
            this.dateTimePicker2 = new DateTimePicker();
            this.label8 = new Label();
            this.comboBox2 = new ComboBox();
            this.label9 = new Label();
            this.textBox4 = new TextBox();
            this.label10 = new Label();
            this.textBox6 = new TextBox();
            this.label11 = new Label();
            this.textBox7 = new TextBox();
            this.label12 = new Label();
            this.textBox8 = new TextBox();
            this.label13 = new Label();
            this.textBox9 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "CAR编号：";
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
            this.label2.Size = new Size(61, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "产品型号：";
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
            this.label3.Size = new Size(49, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "供应商：";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(100, 75);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(150, 21);
            this.comboBox1.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(15, 108);
            this.label4.Name = "label4";
            this.label4.Size = new Size(61, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "相关表单：";
            // 
            // textBox3
            // 
            this.textBox3.Location = new Point(100, 105);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(150, 20);
            this.textBox3.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(15, 138);
            this.label5.Name = "label5";
            this.label5.Size = new Size(61, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "发行部门：";
            // 
            // textBox5
            // 
            this.textBox5.Location = new Point(100, 135);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Size(150, 20);
            this.textBox5.TabIndex = 9;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(100, 167);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(45, 17);
            this.checkBox1.TabIndex = 10;
            this.checkBox1.Text = "紧急";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(290, 18);
            this.label6.Name = "label6";
            this.label6.Size = new Size(61, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "发行日期：";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(375, 15);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(150, 20);
            this.dateTimePicker1.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(290, 48);
            this.label7.Name = "label7";
            this.label7.Size = new Size(85, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "要求回复日期：";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new Point(375, 45);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(150, 20);
            this.dateTimePicker2.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(290, 78);
            this.label8.Name = "label8";
            this.label8.Size = new Size(49, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "负责人：";
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new Point(375, 75);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(150, 21);
            this.comboBox2.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(290, 108);
            this.label9.Name = "label9";
            this.label9.Size = new Size(49, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "发行人：";
            // 
            // textBox4
            // 
            this.textBox4.Location = new Point(375, 105);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(150, 20);
            this.textBox4.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(290, 138);
            this.label10.Name = "label10";
            this.label10.Size = new Size(61, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "责任部门：";
            // 
            // textBox6
            // 
            this.textBox6.Location = new Point(375, 135);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Size(150, 20);
            this.textBox6.TabIndex = 20;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(15, 195);
            this.label11.Name = "label11";
            this.label11.Size = new Size(61, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "问题描述：";
            // 
            // textBox7
            // 
            this.textBox7.Multiline = true;
            this.textBox7.Location = new Point(15, 212);
            this.textBox7.Name = "textBox7";
            this.textBox7.ScrollBars = ScrollBars.Vertical;
            this.textBox7.Size = new Size(510, 50);
            this.textBox7.TabIndex = 22;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(15, 270);
            this.label12.Name = "label12";
            this.label12.Size = new Size(61, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "临时措施：";
            // 
            // textBox8
            // 
            this.textBox8.Multiline = true;
            this.textBox8.Location = new Point(15, 287);
            this.textBox8.Name = "textBox8";
            this.textBox8.ScrollBars = ScrollBars.Vertical;
            this.textBox8.Size = new Size(510, 50);
            this.textBox8.TabIndex = 24;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(15, 345);
            this.label13.Name = "label13";
            this.label13.Size = new Size(61, 13);
            this.label13.TabIndex = 25;
            this.label13.Text = "影响范围：";
            // 
            // textBox9
            // 
            this.textBox9.Multiline = true;
            this.textBox9.Location = new Point(15, 362);
            this.textBox9.Name = "textBox9";
            this.textBox9.ScrollBars = ScrollBars.Vertical;
            this.textBox9.Size = new Size(510, 50);
            this.textBox9.TabIndex = 26;
            // 
            // button1
            // 
            this.button1.Location = new Point(360, 425);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 27;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(450, 425);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 28;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // fmCAR_Add
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(540, 460);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBox7);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textBox9);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "fmCAR_Add";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "添加CAR";
            this.Load += new EventHandler(this.fmCAR_Add_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
