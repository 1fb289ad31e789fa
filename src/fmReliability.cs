/*
 * Lists reliability test records from the Reliability table in a read-only grid and offers add,
 * update, delete, search, refresh and Excel export from a menu strip. The load handler sets the
 * auth flag and stores the full listing query in str_BindDataGridView. Refresh, delete and the
 * callbacks from the add and change forms rebind the grid with that stored query. Search binds its
 * own filtered query and leaves the stored one unchanged. Double-clicking a row shows its column
 * values in a shared fmInforShow window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using QIS.QISclass;

namespace QIS
{
    public class fmReliability : Form
    {
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 添加ToolStripMenuItem;
        private ToolStripMenuItem 修改ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripComboBox toolStripComboBox1;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem 刷新ToolStripMenuItem;
        private ToolStripMenuItem 导出ToolStripMenuItem;
        public DataGridView dataGridView1;
        private IContainer components = null;

        /// <summary>
        /// Created once with the form and reused on every double-click, with only its text
        /// replaced.
        /// </summary>
        public fmInforShow fminforshow = new fmInforShow();
        /// <summary>
        /// Stays empty until the load handler runs, so a rebind before then has no query.
        /// </summary>
        public string str_BindDataGridView = "";
        /// <summary>
        /// False by default, so add, update and delete refuse until the load handler has stored the
        /// permission check result.
        /// </summary>
        public bool auth = false;
        public fmReliability()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid sits at (12, 30), so the margins keep it inside the form. For example, an
        /// 800×600 form gives a 760×520 grid.
        /// </summary>
        private void fmReliability_SizeChanged(object sender, EventArgs e)
        {
            dataGridView1.Width = this.Width - 40;
            dataGridView1.Height = this.Height - 80;
        }

        private void fmReliability_Load(object sender, EventArgs e)
        {
            QISclass.Authority Auth = new Authority();
            // Checked once per load, so the flag keeps this value for the life of the form.
            auth = Auth.CheckAuth("Tqc", 2);
            str_BindDataGridView = "select ReliabityNo as '试验编号', ProductPN as '试验产品/物料',ReliabityPopurse as '试验目的', TestItemNo as '试验项目编号',TestItem as '试验名称', StartDate as '试验开始日期', NeXtDueDate as '下阶段到期日', TestStatus as '试验状态', TestResult as '试验数据/结果',Remark as '备注' from Reliability";
            QISclass.DBOperate dboperate = new DBOperate();
            dboperate.BindDataGridView(dataGridView1, str_BindDataGridView);
            // These strings must match the ones tested in the search handler exactly, or that
            // search mode is rejected.
            toolStripComboBox1.Items.Add("按试验项目");
            toolStripComboBox1.Items.Add("按试验产品/物料");
            toolStripComboBox1.Items.Add("按试验状态");
            toolStripComboBox1.Items.Add("按试验结果");
        }

        /// <summary>
        /// Always reloads the stored full query, so a refresh after a search drops the filter.
        /// </summary>
        private void Reliability_Event() 
        {
            QISclass.DBOperate dboperate = new DBOperate();
            dboperate.BindDataGridView(dataGridView1, str_BindDataGridView);
        }


        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!auth)
            {
                MessageBox.Show("无权限操作！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            fmReliability_Add fmadd = new fmReliability_Add();
            // The add form raises MyEvent to reload the grid with str_BindDataGridView.
            fmadd.MyEvent += new MyDelegate(Reliability_Event);
            fmadd.Show();
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!auth)
            {
                MessageBox.Show("无权限操作！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The grid uses FullRowSelect, so any selected cell belongs to a whole selected row.
            if (dataGridView1.SelectedCells.Count == 0)
            {
                MessageBox.Show("请选择要修改的信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The first cell of the selected row is taken as the test number. Both queries put
            // ReliabityNo first.
            string dataid = dataGridView1.SelectedCells[0].OwningRow.Cells[0].Value.ToString();
            fmReliability_Change fmchange = new fmReliability_Change();
            fmchange.dataid = dataid;
            fmchange.MyEvent += new MyDelegate(Reliability_Event);
            fmchange.Show();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!auth)
            {
                MessageBox.Show("无权限操作！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string sql = "", dataid = "";
            if (dataGridView1.SelectedCells.Count == 0)
            {
                MessageBox.Show("请选择要修改的信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                dataid = dataGridView1.SelectedCells[0].OwningRow.Cells[0].Value.ToString();
                // Doubling apostrophes keeps the number inside the SQL literal. For example, A'1
                // becomes 'A''1'.
                sql ="delete from Reliability where ReliabityNo='"+dataid.Replace("'", "''")+"'";
                
                DialogResult result = MessageBox.Show("是否确定删除记录？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    QISclass.DBOperate db = new DBOperate();
                    // Any result below 1 is reported as failure, and the grid is not rebound.
                    if (db.OperateData(sql) < 1)
                    {
                        MessageBox.Show("删除失败。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        MessageBox.Show("删除成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Reliability_Event();
                    }

                }
                else
                {
                    return;
                }
            }
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reliability_Event();
        }

        private void 导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The label is put back only after DataToExcel returns.
            导出ToolStripMenuItem.Text = "请稍候，数据导出中...";
            QISclass.DBOperate dboperate = new DBOperate();
            dboperate.DataToExcel(dataGridView1);
            导出ToolStripMenuItem.Text = "数据导出";
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The search lists without the Remark column. It has its own query, so refresh, delete
            // and the add/update callbacks still list every column through str_BindDataGridView.
            string str = "select ReliabityNo as '试验编号',ProductPN as '试验产品/物料',ReliabityPopurse as '试验目的', TestItemNo as '试验项目编号',TestItem as '试验名称', StartDate as '试验开始日期', NeXtDueDate as '下阶段到期日', TestStatus as '试验状态', TestResult as '试验结果' from Reliability";
            string sql = "";
            // && binds tighter than ||, so this rejects either a combo text that is not one of the
            // four modes or an empty search box.
            if (toolStripComboBox1.Text != "按试验项目" && toolStripComboBox1.Text != "按试验产品/物料" && toolStripComboBox1.Text != "按试验状态" && toolStripComboBox1.Text != "按试验结果" || toolStripTextBox1.Text == "")
            {
                MessageBox.Show("请选择查找方式,并填写要查找的内容。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                // Quotes are doubled as in delete. For example, mode 按试验结果 with keyword OK yields
                // "... where TestResult like '%OK%' ".
                string keyword = toolStripTextBox1.Text.Replace("'", "''");
                switch (toolStripComboBox1.Text)
                {
                    case "按试验项目": sql = str + " where TestItem like '%" + keyword + "%' "; break;
                    case "按试验产品/物料": sql = str + " where ProductPN like '%" + keyword + "%' "; break;
                    case "按试验状态": sql = str + " where  TestStatus like '%" + keyword + "%' "; break;
                    case "按试验结果": sql = str + " where TestResult like '%" + keyword + "%' "; break;
                    default: { MessageBox.Show("无此查找条件。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                }
                QISclass.DBOperate dboperate = new DBOperate();
                dboperate.BindDataGridView(dataGridView1,sql);
            }
        
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        //表单信息查看弹出
        private void DataGridView1CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Each column adds "name： value" followed by a blank line, in grid column order.
            string str = "";
            try
            {
                // Reads SelectedRows[0], which under FullRowSelect is the double-clicked row. Any
                // exception, such as no selected row or a null cell value, ends the handler
                // without showing the popup.
                for (int i = 0; i < this.dataGridView1.ColumnCount; i++)
                {
                    str = str + this.dataGridView1.Columns[i].Name + "： " +
                     this.dataGridView1.SelectedRows[0].Cells[i].Value.ToString() + "\r\n\r\n";
                }
            }
            catch
            {
                return;
            }
            fminforshow.inforText = str;
            fminforshow.Show();
        }

        /// <summary>
        /// Only components created through the designer container are disposed here. The base class
        /// handles the child controls.
        /// </summary>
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fmReliability));
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.menuStrip1 = new MenuStrip();
            this.添加ToolStripMenuItem = new ToolStripMenuItem();
            this.修改ToolStripMenuItem = new ToolStripMenuItem();
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripComboBox1 = new ToolStripComboBox();
            this.toolStripTextBox1 = new ToolStripTextBox();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new ToolStripMenuItem();
            this.导出ToolStripMenuItem = new ToolStripMenuItem();
            this.dataGridView1 = new DataGridView();
            this.menuStrip1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.AllowMerge = false;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.toolStripComboBox1,
            this.toolStripTextBox1,
            this.toolStripMenuItem1,
            this.刷新ToolStripMenuItem,
            this.导出ToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = ToolStripRenderMode.System;
            this.menuStrip1.Size = new Size(783, 27);
            this.menuStrip1.TabIndex = 11;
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
            this.修改ToolStripMenuItem.Text = "更新";
            this.修改ToolStripMenuItem.Click += new EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = ((Image)(resources.GetObject("删除ToolStripMenuItem.Image")));
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new Size(59, 23);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new Size(85, 23);
            this.toolStripComboBox1.Text = "按条件查找";
            // 
            // toolStripTextBox1
            // 
            // Mono gives a TextBox no preferred width, so the menu would leave the box no room.
            this.toolStripTextBox1.TextBox.MinimumSize = new Size(100, 0);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new Size(100, 23);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(59, 23);
            this.toolStripMenuItem1.Text = "查找";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = ((Image)(resources.GetObject("刷新ToolStripMenuItem.Image")));
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new Size(59, 23);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // 导出ToolStripMenuItem
            // 
            this.导出ToolStripMenuItem.Image = ((Image)(resources.GetObject("导出ToolStripMenuItem.Image")));
            this.导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            this.导出ToolStripMenuItem.Size = new Size(59, 23);
            this.导出ToolStripMenuItem.Text = "导出";
            this.导出ToolStripMenuItem.Click += new EventHandler(this.导出ToolStripMenuItem_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            alternatingStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGridView1.BackgroundColor = SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new Point(12, 30);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            rowsStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowsDefaultCellStyle = rowsStyle;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(759, 472);
            this.dataGridView1.TabIndex = 12;
            // CellDoubleClick rather than CellContentDoubleClick, which Mono never raises.
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.DataGridView1CellDoubleClick);
            // 
            // fmReliability
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(783, 514);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.dataGridView1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fmReliability";
            this.Text = "可靠性试验";
            this.Load += new EventHandler(this.fmReliability_Load);
            this.SizeChanged += new EventHandler(this.fmReliability_SizeChanged);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
