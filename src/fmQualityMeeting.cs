/*
 * Lists quality meeting records from QualityMeetingView in a read-only grid, and lets the user
 * reload, cap, search or date-filter them. Every change to the list goes through
 * DBOperate.BindDataGridView with a SQL string, so the grid shows whatever the last query
 * returned. Loading, refreshing and the callback from the add and edit forms all show the 50
 * newest rows. Add and edit are gated by auth, which the load handler sets once from an Authority
 * check, and the child forms report back through MyEvent. Double-clicking a row builds a text
 * report that includes linked action items from ActionListView and shows it in the shared
 * fmInforShow instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace QIS
{
    public class fmQualityMeeting : Form
    {
        /// <summary>
        /// One instance is reused for every double-click, so each report replaces the text of the
        /// previous one.
        /// </summary>
        public fmInforShow fminforshow = new fmInforShow();
        private Button button1;  //筛选按钮 
        private GroupBox groupBox1;

        public DataGridView dataGridView1;
        private ToolStripMenuItem 刷新ToolStripMenuItem;
        private ToolStripMenuItem 显示前500条记录ToolStripMenuItem;
        private ToolStripMenuItem 显示前200条记录ToolStripMenuItem;
        private ToolStripMenuItem 显示前100条记录ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem 显示全部ToolStripMenuItem;

        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripComboBox toolStripComboBox1;
        private ToolStripMenuItem 修改ToolStripMenuItem;
        private ToolStripMenuItem 添加ToolStripMenuItem;
        private MenuStrip menuStrip1;
        private Label label2;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private Label label1;
        /// <summary>
        /// These queries differ only in the TOP cap, and all sort by 会议日期 descending, so the cap
        /// keeps the newest meetings. sql_50 is the default view used by load, refresh and the
        /// child-form callback.
        /// </summary>
        private string sql_50 = "select top 50 * from QualityMeetingView order by 会议日期 Desc";
        private string sql_100 = "select top 100 * from QualityMeetingView order by 会议日期 Desc";
        private string sql_200 = "select top 200 * from QualityMeetingView order by 会议日期 Desc";
        private string sql_500 = "select top 500 * from QualityMeetingView order by 会议日期 Desc";
        private string sql_all = "select * from QualityMeetingView order by 会议日期 Desc";
        private System.ComponentModel.IContainer components = null;
        public fmQualityMeeting()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stays false until the load handler runs, so add and edit refuse until then.
        /// </summary>
        public bool auth = false;//是否有编辑权限
        //窗体初始化
        private void fm_QualityMeeting_Load(object sender, EventArgs e)
        {
            //判断权限
            QIS.QISclass.Authority au = new QIS.QISclass.Authority();
            // Read once here; the add and edit handlers check this stored value instead of asking
            // again.
            auth = au.CheckAuth("QCE", 2);//QCE
        
            //表格绑定
            QIS.QISclass.DBOperate db = new QIS.QISclass.DBOperate();
            db.BindDataGridView(dataGridView1, sql_50);

            //初始话查找下拉框
            toolStripComboBox1.Text = "按条件查找";
            // The search handler's switch matches these exact strings, so changing an item's text
            // requires changing its case too.
            toolStripComboBox1.Items.Add("按会议编号");
            toolStripComboBox1.Items.Add("按会议日期");
            toolStripComboBox1.Items.Add("按参加人员");
            toolStripComboBox1.Items.Add("按会议主题");
        }
        /// <summary>
        /// Subscribed to MyEvent of the add and edit forms. It rebinds the 50-row query, so after a
        /// save the grid returns to the default view, whatever cap or filter was shown before.
        /// </summary>
        private void fmQualityMeeting_Event()
        {
            QIS.QISclass.DBOperate db = new QIS.QISclass.DBOperate();
            db.BindDataGridView(dataGridView1, sql_50); 
        }
        //按钮添加新记录
        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!auth)
            { MessageBox.Show("无权限操作！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else
            {
                fmQltMtAdd fm = new fmQltMtAdd();
                // Subscribing before Show means the grid reloads when the add form raises MyEvent.
                fm.MyEvent += new MyDelegate(this.fmQualityMeeting_Event);
                fm.Show();
            }
        }
        private void fmQualityMeeting_SizeChanged(object sender, EventArgs e)
        {
            // Keeps a fixed margin of 40 pixels across and 140 down; for example, a form 900 wide
            // gives an 860-wide grid.
            dataGridView1.Width = this.Width - 40;
            dataGridView1.Height = this.Height - 140;
        }
        //双击显示会议详细信息
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string inf = "";
            // Any exception is swallowed, such as no selected row, a null cell value or an action
            // number with no ActionListView row. The text built up to that point is still shown.
            try
            {
                //信息汇总
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                    inf += dataGridView1.Columns[i].Name + "： " + dataGridView1.SelectedRows[0].Cells[i].Value.ToString() + "\r\n\r\n";
                inf += "\r\n以下为会议内容记录：\r\n";

                // The second-to-last column holds a semicolon-separated list of action numbers;
                // for example, "A1;A2" yields two sections. An empty value splits into one empty
                // entry.
                string[] acts = dataGridView1.SelectedRows[0].Cells[dataGridView1.ColumnCount - 2].Value.ToString().Split(';');

                QIS.QISclass.DBOperate db = new QIS.QISclass.DBOperate();
                for (int i = 0; i < acts.Length; i++)
                {
                    inf = inf + acts[i] + ":\r\n";
                    // Single quotes are doubled so that the action number stays inside the SQL
                    // string literal.
                    string sql = "select * from ActionListView where 行动编号='" + acts[i].Replace("'", "''") + "'";
                    System.Data.DataSet ds = db.GetTable(sql);
                    ds.Dispose(); 
                   
                    // Columns 2, 3, 4, 6, 7 and 8 of the first matching row are read by position,
                    // so the report depends on the column order of ActionListView.
                    inf = inf + "原因:" + ds.Tables[0].Rows[0][2].ToString() + "\r\n";
                    inf = inf + "内容: " + ds.Tables[0].Rows[0][3].ToString() + "\r\n";
                    inf = inf + "负责人：" + ds.Tables[0].Rows[0][4].ToString() + "\r\n";
                    // The dates are shown in the short date form, without the time.
                    inf = inf + "计划完成日期：" + Convert.ToDateTime(ds.Tables[0].Rows[0][6]).ToShortDateString() + "\r\n";
                    // A completion date whose text contains 2099 is reported as unfinished instead
                    // of as a date.
                    if (ds.Tables[0].Rows[0][7].ToString().Contains("2099"))
                        inf += "实际完成日期：未完成\r\n";
                    else
                        inf = inf + "实际完成日期：" + Convert.ToDateTime(ds.Tables[0].Rows[0][7]).ToShortDateString() + "\r\n";

                    // The value is compared case-insensitively with the text FALSE, so a false
                    // boolean shows as open. Any other value, including an empty one, shows as
                    // closed.
                    if (ds.Tables[0].Rows[0][8].ToString().ToUpper() == "FALSE")
                        inf += "是否关闭：未关闭\r\n\r\n";
                    else
                        inf += "是否关闭：关闭\r\n\r\n";

                }
            }
            catch { }

            // Reached even after an exception, so a partial or empty report can appear.
            fminforshow.inforText = inf;
            fminforshow.Show();
        }
        //查看100条
        private void 显示前100条记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QIS.QISclass.DBOperate db = new QIS.QISclass.DBOperate();
            db.BindDataGridView(dataGridView1, sql_100); 
        }
        //查看200条
        private void 显示前200条记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QIS.QISclass.DBOperate db = new QIS.QISclass.DBOperate();
            db.BindDataGridView(dataGridView1, sql_200);
        }
        //查看500条
        private void 显示前500条记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QIS.QISclass.DBOperate db = new QIS.QISclass.DBOperate();
            db.BindDataGridView(dataGridView1, sql_500); 
        }
        //显示全部
        private void 显示全部ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QIS.QISclass.DBOperate db = new QIS.QISclass.DBOperate();
            db.BindDataGridView(dataGridView1, sql_all); 
        }
        //菜单项目查找
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The combo text starts as 按条件查找, which is not empty, so it passes this check and
            // reaches the default branch of the switch.
            if (toolStripComboBox1.Text == "")
            {
                MessageBox.Show("请先选择查找条件。");
            }
            else if (toolStripTextBox1.Text == "")
            {
                MessageBox.Show("请填写查找的内容。");
            }
            else
            {
                string sql = "";
                // Doubling quotes keeps the typed text inside the LIKE literal, but % and _ in the
                // text still act as wildcards.
                string key = toolStripTextBox1.Text.Replace("'", "''");
                switch (toolStripComboBox1.Text)
                {
                    case "按会议编号":
                        sql = "select * from QualityMeetingView where 会议编号 like'%" + key + "%' order by 会议日期  Desc";
                        break;
                    case "按会议日期":
                        // The date is matched as text with LIKE, so which rows match depends on
                        // how the database turns 会议日期 into a string.
                        sql = "select * from QualityMeetingView where 会议日期 like '%" + key + "%' order by 会议日期  Desc";
                        break;
                    case "按参加人员":
                        sql = "select * from QualityMeetingView where 参加人员 like '%" + key + "%' order by 会议日期  Desc";
                        break;
                    case "按会议主题":
                        sql = "select * from QualityMeetingView where 会议主题 like '%" + key + "%' order by 会议日期  Desc";
                        break;
                    default:
                        // Typed text that matches none of the listed options ends here without a
                        // query, leaving the grid unchanged.
                        MessageBox.Show("无此查找条件。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                }
                QIS.QISclass.DBOperate db = new QIS.QISclass.DBOperate();
                db.BindDataGridView(dataGridView1,sql);
            }
        }

        //按日期筛选记录的按钮
        private void button1_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so two times on the same day pass this check.
            if (dateTimePicker2.Value.Date < dateTimePicker1.Value.Date)
            {
                MessageBox.Show("截止日期不能早于起始日期。", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Both ends are inclusive and use the short date text of the current culture, so
                // the database has to read that format. Unlike the other queries, this one has no
                // ORDER BY.
                string sql = "select * from  QualityMeetingView where 会议日期>='" + dateTimePicker1.Value.ToShortDateString() + "' and 会议日期<='" + dateTimePicker2.Value.ToShortDateString() + "' ";
                QIS.QISclass.DBOperate db = new QIS.QISclass.DBOperate();
                db.BindDataGridView(dataGridView1, sql);
            }
        }
        //刷新
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QIS.QISclass.DBOperate db = new QIS.QISclass.DBOperate();
            db.BindDataGridView(dataGridView1, sql_50);
        }
        //修改
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!auth)
            { MessageBox.Show("无权限操作！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else 
            {
                // With FullRowSelect, any selected cell identifies its row, and an empty selection
                // stops here before a null row is read.
                if (dataGridView1.SelectedCells.Count == 0)
                {
                    MessageBox.Show("请选择要修改的信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The first cell of the selected row is passed to the edit form as the record id.
                string tid = dataGridView1.SelectedCells[0].OwningRow.Cells[0].Value.ToString();
                fmQltMtUpdate fm = new fmQltMtUpdate();
                fm.dataid = tid;
                fm.MyEvent += new MyDelegate(this.fmQualityMeeting_Event);
                fm.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when called with disposing true; the base call runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, wires every handler and places the filter group, the grid and the
        /// menu. Layout is suspended until all properties are set, so the controls are arranged
        /// once.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmQualityMeeting));
            this.button1 = new Button();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.dateTimePicker2 = new DateTimePicker();
            this.dateTimePicker1 = new DateTimePicker();
            this.dataGridView1 = new DataGridView();
            this.toolStripTextBox1 = new ToolStripTextBox();
            this.toolStripComboBox1 = new ToolStripComboBox();
            this.menuStrip1 = new MenuStrip();
            this.添加ToolStripMenuItem = new ToolStripMenuItem();
            this.修改ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.显示前100条记录ToolStripMenuItem = new ToolStripMenuItem();
            this.显示前200条记录ToolStripMenuItem = new ToolStripMenuItem();
            this.显示前500条记录ToolStripMenuItem = new ToolStripMenuItem();
            this.显示全部ToolStripMenuItem = new ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new Point(303, 22);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "筛选";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dateTimePicker2);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new Point(5, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(399, 59);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "记录筛选";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(22, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(37, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "日期--";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(161, 26);
            this.label2.Name = "label2";
            this.label2.Size = new Size(19, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "～";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new Point(183, 22);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(97, 20);
            this.dateTimePicker2.TabIndex = 8;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(62, 22);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(97, 20);
            this.dateTimePicker1.TabIndex = 9;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            alternatingStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGridView1.BackgroundColor = SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new Point(10, 98);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            rowsStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowsDefaultCellStyle = rowsStyle;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(833, 457);
            this.dataGridView1.TabIndex = 13;
            // CellDoubleClick rather than CellContentDoubleClick, which Mono never raises.
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // toolStripTextBox1
            // 
            // Mono gives a TextBox no preferred width, so the menu would leave the box no room.
            this.toolStripTextBox1.TextBox.MinimumSize = new Size(100, 0);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new Size(100, 23);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new Size(85, 23);
            this.toolStripComboBox1.Text = "按条件查找";
            // 
            // menuStrip1
            // 
            this.menuStrip1.AllowMerge = false;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.toolStripComboBox1,
            this.toolStripTextBox1,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.刷新ToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = ToolStripRenderMode.System;
            this.menuStrip1.Size = new Size(856, 27);
            this.menuStrip1.TabIndex = 12;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Image = ((Image)(resources.GetObject("添加ToolStripMenuItem.Image")));
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Size = new Size(59, 23);
            this.添加ToolStripMenuItem.Text = "添加";
            this.添加ToolStripMenuItem.Click += new EventHandler(this.添加ToolStripMenuItem_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Image = ((Image)(resources.GetObject("修改ToolStripMenuItem.Image")));
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new Size(59, 23);
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Click += new EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(59, 23);
            this.toolStripMenuItem1.Text = "查找";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new ToolStripItem[] {
            this.显示前100条记录ToolStripMenuItem,
            this.显示前200条记录ToolStripMenuItem,
            this.显示前500条记录ToolStripMenuItem,
            this.显示全部ToolStripMenuItem});
            this.toolStripMenuItem2.Image = ((Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(83, 23);
            this.toolStripMenuItem2.Text = "显示选项";
            // 
            // 显示前100条记录ToolStripMenuItem
            // 
            this.显示前100条记录ToolStripMenuItem.Name = "显示前100条记录ToolStripMenuItem";
            this.显示前100条记录ToolStripMenuItem.Size = new Size(164, 22);
            this.显示前100条记录ToolStripMenuItem.Text = "显示前100条记录";
            this.显示前100条记录ToolStripMenuItem.Click += new EventHandler(this.显示前100条记录ToolStripMenuItem_Click);
            // 
            // 显示前200条记录ToolStripMenuItem
            // 
            this.显示前200条记录ToolStripMenuItem.Name = "显示前200条记录ToolStripMenuItem";
            this.显示前200条记录ToolStripMenuItem.Size = new Size(164, 22);
            this.显示前200条记录ToolStripMenuItem.Text = "显示前200条记录";
            this.显示前200条记录ToolStripMenuItem.Click += new EventHandler(this.显示前200条记录ToolStripMenuItem_Click);
            // 
            // 显示前500条记录ToolStripMenuItem
            // 
            this.显示前500条记录ToolStripMenuItem.Name = "显示前500条记录ToolStripMenuItem";
            this.显示前500条记录ToolStripMenuItem.Size = new Size(164, 22);
            this.显示前500条记录ToolStripMenuItem.Text = "显示前500条记录";
            this.显示前500条记录ToolStripMenuItem.Click += new EventHandler(this.显示前500条记录ToolStripMenuItem_Click);
            // 
            // 显示全部ToolStripMenuItem
            // 
            this.显示全部ToolStripMenuItem.Name = "显示全部ToolStripMenuItem";
            this.显示全部ToolStripMenuItem.Size = new Size(164, 22);
            this.显示全部ToolStripMenuItem.Text = "显示全部";
            this.显示全部ToolStripMenuItem.Click += new EventHandler(this.显示全部ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = ((Image)(resources.GetObject("刷新ToolStripMenuItem.Image")));
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new Size(59, 23);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // fmQualityMeeting
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(856, 567);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fmQualityMeeting";
            this.Text = "质量会议";
            this.Load += new EventHandler(this.fm_QualityMeeting_Load);
            this.SizeChanged += new EventHandler(this.fmQualityMeeting_SizeChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
