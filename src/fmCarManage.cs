/*
 * Lists corrective action records of one kind chosen by carStyle (SCAR, CAR or CCAR), which has to
 * be set before the form loads, because fmCAR_Load uses it to pick the view, the stored query
 * strings, the search options, the enabled filter controls and the permission codes. The stored
 * SQL strings sit in public fields, and the menu handlers pass them to DBOperate.BindDataGridView
 * to refill the grid. Search and filter build their own query from str_find or the view name plus
 * user input. The add and update forms get fmCar_Event as their MyEvent handler, so the grid
 * reloads the default query. Double-click and report generation read the selected row and its
 * action items from ActionListView, by fixed column index.
 */
using System;
using System.Data;
using System.Windows.Forms;
using QIS.QISclass;


namespace QIS
{
    /// <summary>
    /// CAR管理界面
    /// </summary>
    public partial class fmCAR : Form
    {
        /// <summary>
        /// The constructor only builds the controls. Everything that depends on the record kind
        /// happens in fmCAR_Load, so carStyle needs a value before the form is shown.
        /// </summary>
        public fmCAR()
        {
            InitializeComponent();

        }
        
        #region 公共变量
        /// <summary>
        /// One fmInforShow instance serves every double-click. Its text is replaced and Show is
        /// called again on the same object, so no new detail window is created per click.
        /// </summary>
        public fmInforShow fminforshow = new fmInforShow();
        /// <summary>
        /// Computed once in fmCAR_Load from the kind's permission codes. The add, update and report
        /// handlers check it; search, filter, refresh and export do not.
        /// </summary>
        public bool auth = false;
        public string ConnStr = "";
        /// <summary>
        /// Only "SCAR", "CAR" and "CCAR" select a branch in each switch. With any other value the
        /// query strings stay empty, the search returns at once and the filter falls back to the
        /// table name "CAR".
        /// </summary>
        public string carStyle;//SCAR,CAR or CCAR
        /// <summary>
        /// The default query, limited to 50 rows. Load, refresh and the child forms' MyEvent all
        /// rebind with it, which drops any search, filter or larger display limit.
        /// </summary>
        public string str_BindDataGridView = "";
        public string str_BindDataGridView_100 = "" ;
        public string str_BindDataGridView_200 ="";
        public string str_BindDataGridView_500 = "";
        public string str_BindDataGridView_All = "";
        /// <summary>
        /// The base select without a where clause, ending in a space. Search appends a where clause
        /// to it for one bind and then restores it.
        /// </summary>
        public string str_find = "";
        #endregion

        #region 窗体动作
        /// <summary>
        /// The grid's size follows the form's size. For example, an 800 by 600 form gives a grid of
        /// 760 by 520.
        /// </summary>
        private void fmCAR_SizeChanged(object sender, EventArgs e)
        {
            this.dataGridView1.Width = this.Width-40;
            this.dataGridView1.Height = this.Height - 80; 
        }
        /// <summary>
        /// Runs once on load. It fills the filter lists, then configures everything by carStyle,
        /// then computes auth, then binds the first 50 rows, so carStyle has to be set beforehand.
        /// </summary>
        private void fmCAR_Load(object sender, EventArgs e)
        {
            // Both codes start empty. Only the CAR branch sets auth2, so the other kinds pass an
            // empty code as the second check.
            string auth1 = "";
            string auth2 = "";
            DBOperate db = new DBOperate();
            //绑定下拉框comboBox1

            comboBox1.Items.Add("");
            // The empty item added just before lets the user choose no responsible person.
            // button1_Click reads empty text as "no condition" for that field.
            db.BindDropdownlist("Employee", comboBox1, 1);
            //绑定下拉框是否回复        
            comboBox2.Items.Add(""); 
            // These item texts must match the literals in button1_Click exactly. There "1--回复"
            // becomes 是否回复='1' and "2--未回复" becomes 是否回复='0'.
            comboBox2.Items.Add("1--回复");
            comboBox2.Items.Add("2--未回复");
  
            // Same scheme for the closed state. "1--关闭" and "2--未关闭" map to 是否关闭 '1' and '0' in
            // button1_Click.
            comboBox3.Items.Add("");
            comboBox3.Items.Add("1--关闭");
            comboBox3.Items.Add("2--未关闭");

            // Each branch sets the window title, the search options, the permission codes, the
            // five list queries, the search base and the filter controls for one record kind.
            switch (carStyle)
            {
                // The four option texts added here are the exact strings toolStripMenuItem1_Click
                // accepts for SCAR. Changing one here requires the same change there.
                case "SCAR":
                    this.Text = "SCAR管理";
                    toolStripComboBox1.Items.Clear();
                    toolStripComboBox1.Items.Add("按SCAR编号");
                    toolStripComboBox1.Items.Add("按物料编码");
                    toolStripComboBox1.Items.Add("按供应商");
                    toolStripComboBox1.Items.Add("相关单号");
                    auth1 = "Iqc";
                    // The five queries differ only in their TOP limit, and all of them sort by
                    // 发行日期 descending. The display option handlers pick between them.
                    str_BindDataGridView = "select top 50 * from SCARView order by 发行日期 desc";
                    str_BindDataGridView_100 = "select top 100 * from SCARView order by 发行日期 desc";
                    str_BindDataGridView_200 = "select top 200 * from SCARView order by 发行日期 desc";
                    str_BindDataGridView_500 = "select top 500 * from SCARView order by 发行日期 desc";
                    str_BindDataGridView_All = "select * from SCARView order by 发行日期 desc";
                    str_find = "select * from SCARView ";
                    // SCAR filters by supplier. The responsible-person label and combo box are
                    // disabled, and button1_Click drops that condition for SCAR as well.
                    label5.Enabled = true;
                    label5.Text = "供应商：";
                    comboBox4.Enabled = true;
                    comboBox4.Items.Clear();
                    comboBox4.Items.Add("");
                    // The list is cleared, then gets a blank entry for "no supplier condition",
                    // and then the supplier rows bound from the Supliers table.
                    db.BindDropdownlist("Supliers", comboBox4, 1);
                    label2.Enabled = false;
                    comboBox1.Enabled = false;

                    break;
                // CAR is the only kind with two permission codes, so auth is true when the user
                // passes the check for either Ipq or Oqc.
                case "CAR":
                    this.Text = "CAR管理";
                    this.toolStripComboBox1.Items.Clear();
                    this.toolStripComboBox1.Items.Add("按CAR编号");
                    this.toolStripComboBox1.Items.Add("按产品型号");
                    this.toolStripComboBox1.Items.Add("相关单号");
                    auth1 = "Ipq";
                    auth2 = "Oqc";
                    str_BindDataGridView = "select top 50 * from CARView order by 发行日期 desc";
                    str_BindDataGridView_100 = "select top 100 * from CARView order by 发行日期 desc";
                    str_BindDataGridView_200 = "select top 200 * from CARView order by 发行日期 desc";
                    str_BindDataGridView_500 = "select top 500 * from CARView order by 发行日期 desc";
                    str_BindDataGridView_All = "select * from CARView order by 发行日期 desc";
                    str_find = "select * from CARView ";
                    // CAR has no supplier or customer filter. The combo box is disabled, and
                    // button1_Click sets that condition to empty for CAR.
                    label5.Enabled = false;
                    label5.Text = "供应商：";
                    comboBox4.Enabled = false;
                    label2.Enabled = true;
                    comboBox1.Enabled = true;

                    break;
                // CCAR reuses the same combo box as a customer filter. The label is renamed, the
                // list is filled from Customers, and button1_Click matches the value against 客户名称.
                case "CCAR":
                    this.Text = "CCAR管理";
                    this.toolStripComboBox1.Items.Clear();
                    this.toolStripComboBox1.Items.Add("按CCAR编号");
                    this.toolStripComboBox1.Items.Add("按产品型号");
                    this.toolStripComboBox1.Items.Add("相关单号");
                    auth1 = "Qac";
                    str_BindDataGridView = "select top 50 * from CCARView order by 发行日期 desc";
                    str_BindDataGridView_100 = "select top 100 * from CCARView order by 发行日期 desc";
                    str_BindDataGridView_200 = "select top 200 * from CCARView order by 发行日期 desc";
                    str_BindDataGridView_500 = "select top 500 * from CCARView order by 发行日期 desc";
                    str_BindDataGridView_All = "select * from CCARView order by 发行日期 desc";
                    str_find = "select * from CCARView ";
                    label5.Enabled = true;
                    label5.Text = "客  户：";
                    comboBox4.Enabled = true;
                    comboBox4.Items.Clear();
                    comboBox4.Items.Add("");
                    db.BindDropdownlist("Customers", comboBox4, 1);
                    label2.Enabled = true;
                    comboBox1.Enabled = true;

                    break;
                // Nothing is configured for an unknown kind, so the grid is bound with an empty
                // query string below.
                default:

                    break;
            }

            Authority authority = new Authority();
            // auth is true if CheckAuth with level argument 2 succeeds for either code.
            auth = authority.CheckAuth(auth1, 2) || authority.CheckAuth(auth2, 2);

            // The first display always uses the 50-row default query for the chosen kind.
            db.BindDataGridView(this.dataGridView1, str_BindDataGridView);
        }
        #endregion


        #region 按钮
        #region 查找

        /// <summary>
        /// 按条件查找
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The check is for exactly empty text. Text of only spaces passes, is trimmed to "",
            // and the clause becomes like '%%', which matches every row with a non-null value.
            if (toolStripTextBox1.Text == "")
            {
                MessageBox.Show("请填入要查找信息。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Keeps the base select so it can be restored after binding. Without the restore, a
            // second search would append another where clause to the first.
            string findBase = str_find;

            switch (carStyle)
            {
                case "SCAR":
                    // The option is read from the combo box text. The designer's initial text
                    // "按条件查找" is not in the list, so the user has to pick a search mode before
                    // searching.
                    if (toolStripComboBox1.Text != "按SCAR编号"
                        && toolStripComboBox1.Text != "按物料编码"
                        && toolStripComboBox1.Text != "按供应商"
                        && toolStripComboBox1.Text != "相关单号")
                    {
                        MessageBox.Show("请选择正确的查找方式。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    switch (toolStripComboBox1.Text)
                    {
                        case "按SCAR编号":
                            // Single quotes are doubled before the text is placed inside the LIKE
                            // literal. For example, input " A'1 " gives "select * from SCARView
                            // where SCAR编号 like '%A''1%' order by SCAR编号 Desc".
                            str_find = str_find + " where SCAR编号 like '%" + this.toolStripTextBox1.Text.Trim().Replace("'", "''") + "%' order by SCAR编号 Desc";
                            break;
                        case "按物料编码":
                            str_find = str_find + " where 物料编号 like '%" + this.toolStripTextBox1.Text.Trim().Replace("'", "''") + "%'  order by SCAR编号 Desc ";
                            break;
                        case "按供应商":
                            str_find = str_find + " where 供应商 like '%" + this.toolStripTextBox1.Text.Trim().Replace("'", "''") + "%'  order by SCAR编号 Desc";
                            break;
                        case "相关单号":
                            str_find = str_find + " where 相关表单 like '%" + this.toolStripTextBox1.Text.Trim().Replace("'", "''") + "%'  order by SCAR编号 Desc";
                            break;
                        default: return;
                    }
                    break;
                case "CAR":
                    if (toolStripComboBox1.Text != "按CAR编号"
                        && toolStripComboBox1.Text != "按产品型号"
                        && toolStripComboBox1.Text != "相关单号")
                    {
                        MessageBox.Show("请选择正确的查找方式。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    switch (toolStripComboBox1.Text)
                    {
                        case "按CAR编号":
                            // CAR searches sort by CAR编号 descending rather than by issue date,
                            // unlike the list queries.
                            str_find = str_find + " where CAR编号 like '%" + this.toolStripTextBox1.Text.Trim().Replace("'", "''") + "%'  order by CAR编号 Desc";
                            break;
                        case "按产品型号":
                            str_find = str_find + " where 产品型号 like '%" + this.toolStripTextBox1.Text.Trim().Replace("'", "''") + "%'  order by CAR编号 Desc";
                            break;
                        case "相关单号":
                            str_find = str_find + " where 相关表单 like '%" + this.toolStripTextBox1.Text.Trim().Replace("'", "''") + "%'  order by CAR编号 Desc";
                            break;
                        default: return;
                    }
                    break;
                case "CCAR":
                    if (toolStripComboBox1.Text != "按CCAR编号"
                        && toolStripComboBox1.Text != "按产品型号"
                        && toolStripComboBox1.Text != "相关单号")
                    {
                        MessageBox.Show("请选择正确的查找方式。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    switch (toolStripComboBox1.Text)
                    {
                        case "按CCAR编号":
                            // CCAR searches work the same way but use the CCAR number column for
                            // the match and the sort order.
                            str_find = str_find + " where CCAR编号 like '%" + this.toolStripTextBox1.Text.Trim().Replace("'", "''") + "%'  order by CCAR编号 Desc";
                            break;
                        case "按产品型号":
                            str_find = str_find + " where 产品型号 like '%" + this.toolStripTextBox1.Text.Trim().Replace("'", "''") + "%'  order by CCAR编号 Desc";
                            break;
                        case "相关单号":
                            str_find = str_find + " where 相关表单 like '%" + this.toolStripTextBox1.Text.Trim().Replace("'", "''") + "%'  order by CCAR编号 Desc";
                            break;
                        default: return;
                    }
                    break;
                // An unknown kind ends the search without querying, so str_find needs no restore.
                default: return;
            }
            DBOperate db = new DBOperate();
            // The search result replaces the grid contents until the next bind. Export and the
            // report then work on these rows.
            db.BindDataGridView(this.dataGridView1, str_find);
            // Restores the base select so the next search starts from a clause-free query.
            str_find = findBase;
        }

        /// <summary>
        /// Reloads the default 50-row query. It serves as the MyEvent handler of the add and update
        /// forms and as the refresh action.
        /// </summary>
        private void fmCar_Event()
        {
            DBOperate db = new DBOperate();
            db.BindDataGridView(this.dataGridView1, str_BindDataGridView);
        }
        #endregion
        #region 添加
        /// <summary>
        /// 添加
        /// </summary>
        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without permission no add form opens.
            if (!auth)
            {
                MessageBox.Show("无权限操作！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            fmCAR_Add  faCar_Add = new fmCAR_Add();
            // Each click opens a new, modeless add form. When that form raises MyEvent,
            // fmCar_Event reloads this form's grid.
            faCar_Add.MyEvent += new MyDelegate(fmCar_Event);
            // carStyle is assigned before Show, so the add form is set to the same record kind as
            // this list.
            faCar_Add.carStyle = this.carStyle;
            faCar_Add.Show();
        }
        #endregion
        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Updating requires the same permission as adding.
            if (!auth)
            {
                MessageBox.Show("无权限操作！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The record number is the first cell of the selected row; the order of SelectedCells
            // is not the column order.
            if (dataGridView1.SelectedCells.Count == 0)
            {
                MessageBox.Show("请选择要修改的信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Cells[0] of the owning row holds the record number, because each view's first column
            // is the number, as the report query by 编号 also relies on.
            string dataid = dataGridView1.SelectedCells[0].OwningRow.Cells[0].Value.ToString();
            fmCAR_Change fmcarchange = new fmCAR_Change();
            fmcarchange.carStyle = carStyle;
            fmcarchange.dataid = dataid;
            // The update form gets the kind and the record number, and a MyEvent subscription so
            // the grid reloads after it reports a change.
            fmcarchange.MyEvent += new MyDelegate(fmCar_Event);
            fmcarchange.Show();
        }
        #endregion
        #region 删除
        
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
 
        }
        #endregion
        #region 刷新
        /// <summary>
        /// 刷新
        /// </summary>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Refresh reloads only the default query, so a search, filter or display option in
            // effect is replaced by the first 50 rows.
            fmCar_Event();
        }
        #endregion
        #region 导出Excel数据
        /// <summary>
        /// 导出Excel数据
        /// </summary>
        private void 导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The caption changes while DataToExcel runs and is set back afterwards. The export
            // covers whatever rows the grid currently shows, meaning the result of the last
            // search, filter or display option.
            导出ToolStripMenuItem.Text = "请稍候，数据导出中...";
            DBOperate db = new DBOperate();
            db.DataToExcel(this.dataGridView1);
            导出ToolStripMenuItem.Text = "数据导出";
        }
        #endregion
        #region 显示选项
        /// <summary>
        /// Each display option rebinds with one of the queries stored in fmCAR_Load for the current
        /// kind. Any search or filter is discarded.
        /// </summary>
        private void 显示前100条记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DBOperate db = new DBOperate();
            db.BindDataGridView(this.dataGridView1, str_BindDataGridView_100);
        }

        private void 显示前200条记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DBOperate db = new DBOperate();
            db.BindDataGridView(this.dataGridView1, str_BindDataGridView_200);
        }

        private void 显示前500条记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DBOperate db = new DBOperate();
            db.BindDataGridView(this.dataGridView1, str_BindDataGridView_500);
        }

        private void 显示全部记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DBOperate db = new DBOperate();
            db.BindDataGridView(this.dataGridView1, str_BindDataGridView_All);
        }
        #endregion
        #region 双击显示详细CAR信息
        /// <summary>
        /// Builds a text of every column of the selected row and then the details of each action
        /// item listed in that row, and shows it in the shared fminforshow window.
        /// </summary>
        private void DataGridView1CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string fminformation = "";
            // num is the index of the column holding the action list: 14 for CAR and SCAR, 15 for
            // CCAR. These are the same indexes the report uses for its action list.
            int num =0;
            switch (carStyle)
            {
                case "CAR":
                    num = 14;
                    break;
                case "SCAR":
                    num = 14;
                    break;
                case "CCAR":
                    num = 15;
                    break;
            }

            try
            {
                // SelectedRows[0] is the double-clicked row, because the grid uses full-row
                // selection without multi-select. Each column adds "name： value" followed by a
                // blank line.
                for (var i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    fminformation = fminformation + dataGridView1.Columns[i].Name + "： " +
                                dataGridView1.SelectedRows[0].Cells[i].Value.ToString() + "\r\n\r\n";

                }
                fminformation += "\r\n以下为CAR原因分析及纠正/预防措施内容：\r\n";
                
                string actionlist = dataGridView1.SelectedRows[0].Cells[num].Value.ToString();

                //行动清单ActionListView
                string[] name;
                // The action list is split on ';', so "A1;A2" gives two lookups, each headed "A1:"
                // and "A2:". A list without ';' gives a single entry.
                name = actionlist.Split(';');
                DBOperate db = new DBOperate();
                for (int j = 0; j < name.Length; j++)
                {
                    fminformation = fminformation + name[j] + ":\r\n";
                    // One query per action item, matched exactly on 行动编号, with single quotes
                    // doubled.
                    string sql = "select * from ActionListView where 行动编号='" + name[j].Replace("'", "''") + "'";
                    DataSet dsactionid = db.GetTable(sql);
                    dsactionid.Dispose();
                    // ActionListView is read by position: 2 is the reason, 3 the content, 4 the
                    // responsible person, 6 the planned date, 7 the actual date and 8 the closed
                    // flag. Reordering the view's columns changes what is shown.
                    fminformation = fminformation + "原因:" + dsactionid.Tables[0].Rows[0][2] + "\r\n";
                    fminformation = fminformation + "内容: " + dsactionid.Tables[0].Rows[0][3] + "\r\n";
                    fminformation = fminformation + "负责人：" + dsactionid.Tables[0].Rows[0][4] + "\r\n";
                    // The dates are shown in the short date form, without the time.
                    fminformation = fminformation + "计划完成日期：" +
                                    Convert.ToDateTime(dsactionid.Tables[0].Rows[0][6]).ToShortDateString() + "\r\n";
                    // An actual-date value whose text contains "2099" is shown as 未完成. Any other
                    // value is converted and shown as a short date.
                    if (dsactionid.Tables[0].Rows[0][7].ToString().Contains("2099"))
                    {
                        fminformation = fminformation + "实际完成日期：未完成\r\n";
                    }
                    else
                    {
                        fminformation = fminformation + "实际完成日期：" +
                                        Convert.ToDateTime(dsactionid.Tables[0].Rows[0][7]).ToShortDateString() + "\r\n";
                    }

                    // The comparison ignores case, so a boolean stored as "False" counts as not
                    // closed. Every other value, including empty, is shown as 关闭.
                    if (dsactionid.Tables[0].Rows[0][8].ToString().ToUpper() == "FALSE")
                    {
                        fminformation = fminformation + "是否关闭：未关闭" + "\r\n\r\n";
                    }
                    else
                    {
                        fminformation = fminformation + "是否关闭：关闭" + "\r\n\r\n";
                    }
                }
            }
            catch
            {
   
            }

            // An exception anywhere above, such as an action number with no row in ActionListView,
            // is swallowed. The window then shows the text built up to that point.
            this.fminforshow.inforText = fminformation;
            this.fminforshow.Show();
        }
        #endregion
        #region 生成SCAR报告
        /// <summary>
        /// 生成CAR报告
        /// </summary>
        private void 生成CAR报告ToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Stays empty for an unknown kind. Opening the template then fails inside the try
            // block, and the generic failure message is shown.
            string templatePath = "";
            if (!auth)
            {
                MessageBox.Show("无权限操作！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A report needs a selected row, and its first cell supplies the record number that is
            // looked up again in the view.
            if (dataGridView1.SelectedCells.Count == 0)
            {
                MessageBox.Show("请选择要生成CAR报告的信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The record number is the first column of each view, so it is read from the first
            // cell of the selected row.
            string dataid = dataGridView1.SelectedCells[0].OwningRow.Cells[0].Value.ToString();
            string strSQL = "";
            // Templates are read from the "report template" folder under the executable's
            // directory, one .xls file per kind.
            string appPath = Application.StartupPath;

            switch (carStyle)
            {
                case "SCAR":
                    templatePath = appPath + @"\report template\SCARTemplate.xls";
                    // The record is fetched again by exact match on its number, so the report uses
                    // the database values rather than the grid's cell text.
                    strSQL = "select * from SCARView where SCAR编号='" + dataid.Trim().Replace("'", "''") + "'";
                    break;
                case "CAR":
                    templatePath = appPath + @"\report template\CARTemplate.xls";
                    strSQL = "select * from CARView where CAR编号='" + dataid.Trim().Replace("'", "''") + "'";
                    break;
                case "CCAR":
                    templatePath = appPath + @"\report template\CCARTemplate.xls";
                    strSQL = "select * from CCARView where CCAR编号='" + dataid.Trim().Replace("'", "''") + "'";
                    break;
            }

            try
            {
                // Cancelling the dialog leaves FileName empty, which the next check turns into a
                // silent return before Excel is started.
                SaveFileDialog savefile=new SaveFileDialog();
                savefile.Filter="Excel 工作簿 (*.xls)|*.xls";
                savefile.ShowDialog();
                if (savefile.FileName == "") return;
                // Each report starts its own Excel instance and opens the template. oXL.Cells
                // writes to the active sheet of that workbook.
                Microsoft.Office.Interop.Excel.Application oXL = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook oWB = oXL.Application.Workbooks.Open(templatePath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                DBOperate db = new DBOperate();
                // The report reads Rows[0]. If no row matches, the access throws and the catch
                // shows the failure message.
                DataSet ds = db.GetTable(strSQL);
                ds.Dispose();

                string actionlist="";
                // Each kind has its own map from view column to template cell. CCAR reads its
                // fields from column 9 upward one index higher than CAR, and SCAR fills cell (7,3)
                // instead of (6,3).
                switch (carStyle)
                {
                    case "SCAR":
                        actionlist = ds.Tables[0].Rows[0][14].ToString();
                        oXL.Cells[4, 3] = ds.Tables[0].Rows[0][0].ToString();
                        oXL.Cells[5, 3] = ds.Tables[0].Rows[0][1].ToString();
                        
                        oXL.Cells[7, 3] = ds.Tables[0].Rows[0][7].ToString();
                        oXL.Cells[8, 3] = Convert.ToDateTime(ds.Tables[0].Rows[0][8]).ToShortDateString();//发行日期
                        oXL.Cells[9, 3] = Convert.ToDateTime(ds.Tables[0].Rows[0][9]).ToShortDateString();//要求回复期限

                        oXL.Cells[4, 9] = ds.Tables[0].Rows[0][13].ToString();
                        oXL.Cells[5, 9] = ds.Tables[0].Rows[0][2].ToString();
                        // The urgency flag (column 11 for CAR and SCAR) compared
                        // case-insensitively with "FALSE" selects the normal text with 8 working
                        // days. Any other value selects the urgent text with 3 working days.
                        if (ds.Tables[0].Rows[0][11].ToString().ToUpper() == "FALSE")
                        {
                            oXL.Cells[6, 9] = "普通，8个工作日回复";
                        }
                        else
                        {
                            oXL.Cells[6, 9] = "紧急，3个工作日回复";
                        }
                        oXL.Cells[7, 9] = ds.Tables[0].Rows[0][5].ToString();
                        oXL.Cells[8, 9] = ds.Tables[0].Rows[0][6].ToString();
                        // A reply value containing "2099" becomes 未回复. Otherwise the raw text is
                        // written without the short-date conversion used for the other dates.
                        if (ds.Tables[0].Rows[0][10].ToString().Contains("2099"))
                            oXL.Cells[9, 9] = "未回复";
                        else oXL.Cells[9, 9] = ds.Tables[0].Rows[0][10].ToString();

                        oXL.Cells[12, 1] = ds.Tables[0].Rows[0][3].ToString();
                        oXL.Cells[18, 1] = ds.Tables[0].Rows[0][4].ToString();

                        oXL.Cells[21, 1] = ds.Tables[0].Rows[0][12].ToString();
                        // The reason and action sections come from the same action list through
                        // two helpers. Each helper queries ActionListView once per action, and
                        // each returns "" on any failure.
                        oXL.Cells[27, 1] = fun_devidReasonStr(actionlist);
                        oXL.Cells[33, 1] = fun_devidActionStr(actionlist);
                        oXL.Cells[40, 1] = ds.Tables[0].Rows[0][17].ToString();

                        // Two flags become 否 or 是 in row 44. Only a case-insensitive "FALSE" gives
                        // 否.
                        if (ds.Tables[0].Rows[0][15].ToString().ToUpper() == "FALSE")
                            oXL.Cells[44, 2] = "否";
                        else oXL.Cells[44, 2] = "是";
                        if (ds.Tables[0].Rows[0][16].ToString().ToUpper() == "FALSE")
                            oXL.Cells[44, 4] = "否";
                        else oXL.Cells[44, 4] = "是";
                        // A closing date containing "2099" becomes 未关闭. Otherwise it is written as
                        // a short date, and a value that cannot be converted throws into the
                        // catch.
                        if (ds.Tables[0].Rows[0][18].ToString().Contains("2099"))
                            oXL.Cells[44, 7] = "未关闭";
                        else oXL.Cells[44, 7] = Convert.ToDateTime(ds.Tables[0].Rows[0][18]).ToShortDateString();
                        break;
                    case "CAR":
                        actionlist = ds.Tables[0].Rows[0][14].ToString();
                        oXL.Cells[4, 3] = ds.Tables[0].Rows[0][0].ToString();
                        oXL.Cells[5, 3] = ds.Tables[0].Rows[0][1].ToString();
                        oXL.Cells[6, 3] = ds.Tables[0].Rows[0][5].ToString();

                        oXL.Cells[8, 3] = Convert.ToDateTime(ds.Tables[0].Rows[0][8]).ToShortDateString();//发行日期
                        oXL.Cells[9, 3] = Convert.ToDateTime(ds.Tables[0].Rows[0][9]).ToShortDateString();//要求回复期限

                        oXL.Cells[4, 9] = ds.Tables[0].Rows[0][13].ToString();
                        oXL.Cells[5, 9] = ds.Tables[0].Rows[0][2].ToString();
                        if (ds.Tables[0].Rows[0][11].ToString().ToUpper() == "FALSE")
                        {
                            oXL.Cells[6, 9] = "普通，8个工作日回复";
                        }
                        else
                        {
                            oXL.Cells[6, 9] = "紧急，3个工作日回复";
                        }
                        oXL.Cells[7, 9] = ds.Tables[0].Rows[0][6].ToString();
                        oXL.Cells[8, 9] = ds.Tables[0].Rows[0][7].ToString();
                        if (ds.Tables[0].Rows[0][10].ToString().Contains("2099"))
                            oXL.Cells[9, 9] = "未回复";
                        else oXL.Cells[9, 9] = ds.Tables[0].Rows[0][10].ToString();

                        oXL.Cells[12, 1] = ds.Tables[0].Rows[0][3].ToString();
                        oXL.Cells[18, 1] = ds.Tables[0].Rows[0][4].ToString();

                        oXL.Cells[21, 1] = ds.Tables[0].Rows[0][12].ToString();
                        oXL.Cells[27, 1] = fun_devidReasonStr(actionlist);
                        oXL.Cells[33, 1] = fun_devidActionStr(actionlist);
                        oXL.Cells[40, 1] = ds.Tables[0].Rows[0][17].ToString();

                        if (ds.Tables[0].Rows[0][15].ToString().ToUpper() == "FALSE")
                            oXL.Cells[44, 2] = "否";
                        else oXL.Cells[44, 2] = "是";
                        if (ds.Tables[0].Rows[0][16].ToString().ToUpper() == "FALSE")
                            oXL.Cells[44, 4] = "否";
                        else oXL.Cells[44, 4] = "是";
                        if (ds.Tables[0].Rows[0][18].ToString().Contains("2099"))
                            oXL.Cells[44, 7] = "未关闭";
                        else oXL.Cells[44, 7] = Convert.ToDateTime(ds.Tables[0].Rows[0][18]).ToShortDateString();
                        break;
                    case "CCAR":
                        // For CCAR the action list sits in column 15, matching num in the
                        // double-click handler.
                        actionlist = ds.Tables[0].Rows[0][15].ToString();
                        oXL.Cells[4, 3] = ds.Tables[0].Rows[0][0].ToString();
                        oXL.Cells[5, 3] = ds.Tables[0].Rows[0][1].ToString();
                        oXL.Cells[6, 3] = ds.Tables[0].Rows[0][5].ToString();

                        oXL.Cells[7, 3] = ds.Tables[0].Rows[0][8].ToString();
                        oXL.Cells[8, 3] = Convert.ToDateTime(ds.Tables[0].Rows[0][9]).ToShortDateString();//发行日期
                        oXL.Cells[9, 3] = Convert.ToDateTime(ds.Tables[0].Rows[0][10]).ToShortDateString();//要求回复期限


                        oXL.Cells[4, 9] = ds.Tables[0].Rows[0][14].ToString();
                        oXL.Cells[5, 9] = ds.Tables[0].Rows[0][2].ToString();
                        if (ds.Tables[0].Rows[0][12].ToString().ToUpper() == "FALSE")
                        {
                            oXL.Cells[6, 9] = "普通，8个工作日回复";
                        }
                        else
                        {
                            oXL.Cells[6, 9] = "紧急，3个工作日回复";
                        }
                        oXL.Cells[7, 9] = ds.Tables[0].Rows[0][6].ToString();
                        oXL.Cells[8, 9] = ds.Tables[0].Rows[0][7].ToString();
                        if (ds.Tables[0].Rows[0][11].ToString().Contains("2099"))
                            oXL.Cells[9, 9] = "未回复";
                        else oXL.Cells[9, 9] = ds.Tables[0].Rows[0][11].ToString();

                        oXL.Cells[12, 1] = ds.Tables[0].Rows[0][3].ToString();
                        oXL.Cells[18, 1] = ds.Tables[0].Rows[0][4].ToString();

                        oXL.Cells[21, 1] = ds.Tables[0].Rows[0][13].ToString();
                        oXL.Cells[27, 1] = fun_devidReasonStr(actionlist);
                        oXL.Cells[33, 1] = fun_devidActionStr(actionlist);
                        oXL.Cells[40, 1] = ds.Tables[0].Rows[0][18].ToString();

                        if (ds.Tables[0].Rows[0][16].ToString().ToUpper() == "FALSE")
                            oXL.Cells[44, 2] = "否";
                        else oXL.Cells[44, 2] = "是";
                        if (ds.Tables[0].Rows[0][17].ToString().ToUpper() == "FALSE")
                            oXL.Cells[44, 4] = "否";
                        else oXL.Cells[44, 4] = "是";
                        if (ds.Tables[0].Rows[0][19].ToString().Contains("2099"))
                            oXL.Cells[44, 7] = "未关闭";
                        else oXL.Cells[44, 7] = Convert.ToDateTime(ds.Tables[0].Rows[0][19]).ToShortDateString();
                        break;
                }

                
                // Excel is made visible and the filled workbook is then saved under the chosen
                // name. It stays open in that Excel window for the user.
                oXL.Visible = true;
                // SaveAs keeps the access mode unchanged (xlNoChange). All other arguments are
                // left at Excel's defaults via Type.Missing.
                oWB.SaveAs(savefile.FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
            catch
            {
                // Every failure, whether a missing template, no matching record, a bad date or
                // Excel not starting, ends in this one message with no detail.
                MessageBox.Show ("报告生成失败，请联系系统管理员处理。");
            }

        }
        /// <summary>
        /// 原因分析报告模板
        /// </summary>
        /// <param name="actionlist"></param>
        /// <returns></returns>
        private string fun_devidReasonStr(string actionlist)
        {
            // Returns a numbered list of action numbers, each followed by its reason text
            // (ActionListView column 2). For "A1;A2" the result is "1.A1:", reason, "2.A2:",
            // reason, each on its own line.
            string s = "";
            // An empty list returns "" without querying the database.
            if (actionlist == "") return ("");
            try
            {
                string[] name;
                name = actionlist.Split(';');
                DBOperate db = new DBOperate();
                for (int j = 0; j < name.Length; j++)
                {
                    s = s + (j + 1) + "." + name[j] + ":\r\n";
                    string sql = "select * from ActionListView where 行动编号='" + name[j].Replace("'", "''") + "'";
                    DataSet ds = db.GetTable(sql);
                    ds.Dispose();
                    s = s + ds.Tables[0].Rows[0][2] + "\r\n";
                }
            }
            catch
            {
                // Unlike the double-click text, a failure on any item discards the items already
                // built and returns an empty string.
                return "";
            }
            return s;
        }
        /// <summary>
        /// 改善步骤报告模板
        /// </summary>
        /// <param name="actionlist"></param>
        /// <returns></returns>
        private string fun_devidActionStr(string actionlist)
        {
            // Same numbering as fun_devidReasonStr, but each item shows its content (column 3),
            // then "负责人：" with column 4 and "完成日期：" with the planned date from column 6 on one
            // line.
            string s = "";
            if (actionlist == "") return ("");
            try
            {
                string[] name;
                name = actionlist.Split(';');
                DBOperate db = new DBOperate();
                for (int j = 0; j < name.Length; j++)
                {
                    s = s + (j + 1) + "." + name[j] + ":\r\n";
                    string sql = "select * from ActionListView where 行动编号='" + name[j].Replace("'", "''") + "'";
                    DataSet ds = db.GetTable(sql);
                    ds.Dispose();
                    s = s + ds.Tables[0].Rows[0][3] + "\r\n";
                    s = s + "负责人：" + ds.Tables[0].Rows[0][4] + "    ";
                    // The planned date is shown in the short date form, without the time.
                    s = s + "完成日期：" +
                                    Convert.ToDateTime(ds.Tables[0].Rows[0][6]).ToShortDateString() + "\r\n";
                }
            }
            catch
            {
                // Any failed lookup or date conversion returns "", which leaves the template's
                // action cell blank.
                return "";
            }
            return s;
        }
        #endregion


        #endregion

        /// <summary>
        /// Builds one query from the date range, the responsible person, supplier or customer, the
        /// reply state and the closed state, and binds the result to the grid.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //筛选条件,先定义控件及值
            //dateTimePicker1,dateTimePicker2,radioButton1,radioButton2,comboBox1,comboBox2,comboBox3,comboBox4
            if (dateTimePicker1.Value.Date > dateTimePicker2.Value.Date)
            {
                MessageBox.Show("起始日期不得晚于截止日期。");
                dateTimePicker1.Select();
                return;
            }
            // Both dates are put into the SQL as short-date text in the current culture's format.
            string d1_str = dateTimePicker1.Value.ToShortDateString();
            string d2_str = dateTimePicker2.Value.ToShortDateString();
            string s1_Str = " ";
            string s2_Str = " ";
            string s3_Str = " ";
            string s4_Str = " ";//供应商,客户
            string s = "";

            // The radio buttons choose which date column the range applies to: issue date (the
            // default checked one) or required reply date.
            if (radioButton1.Checked == true) s = " where 发行日期>='" + d1_str + "' and 发行日期<='" + d2_str + "' ";
            else s = " where 要求回复日期>='" + d1_str + "' and 要求回复日期<='" + d2_str + "' ";
            // A blank responsible person adds no condition. Otherwise an equality condition with
            // single quotes doubled is added.
            if (comboBox1.Text == "") s1_Str = " ";
            else s1_Str = " and 负责人='" + comboBox1.Text.Replace("'", "''") + "' ";
            // The reply and closed states compare the stored flags with '1' or '0'. The blank item
            // adds no condition.
            if (comboBox2.Text == "") s2_Str = " ";
            else if (comboBox2.Text == "1--回复") s2_Str = " and 是否回复='1' ";
            else if (comboBox2.Text == "2--未回复") s2_Str = " and 是否回复='0' ";
            if (comboBox3.Text == "") s3_Str = " ";
            else if (comboBox3.Text == "1--关闭") s3_Str = " and 是否关闭='1' ";
            else if (comboBox3.Text == "2--未关闭") s3_Str = " and 是否关闭='0' ";
            DBOperate db = new DBOperate();
            // "CAR" is used only if carStyle matches none of the cases below.
            string tablename = "CAR";
            switch (carStyle)
            {
                case "CAR":
                    // CAR gets no supplier or customer condition, because its combo box is
                    // disabled.
                    s4_Str = "";
                    tablename = "CARView";
                    break;
                case "SCAR":
                    tablename = "SCARView";
                    // SCAR clears the responsible-person condition, matching the combo box
                    // disabled in fmCAR_Load.
                    s1_Str = "";
                    if (comboBox4.Text == "") s4_Str = " ";
                    else s4_Str = " and 供应商='" + comboBox4.Text.Replace("'", "''") + "' ";
                    break;
                case "CCAR":
                    tablename = "CCARView";
                    // CCAR matches the combo box value against 客户名称, using the customer list bound
                    // in fmCAR_Load.
                    if (comboBox4.Text == "") s4_Str = " ";
                    else s4_Str = " and 客户名称='" + comboBox4.Text.Replace("'", "''") + "' ";
                    break;
            }
            try
            {
                // The parts are joined in the order date, person, supplier or customer, reply,
                // closed. For example, CAR with person X gives "select * from CARView where
                // 发行日期>='d1' and 发行日期<='d2'  and 负责人='X' ... order by 发行日期 desc".
                string sql = "select * from " + tablename + s + s1_Str + s4_Str + s2_Str + s3_Str + " order by 发行日期 desc ";
                // Any exception from binding is swallowed, and no message is shown.
                db.BindDataGridView(dataGridView1, sql);
            }
            catch 
            {
            }
        }


    }
}
