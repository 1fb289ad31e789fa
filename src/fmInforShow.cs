using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QIS
{
    /// <summary>
    /// 详细信息显示窗口，管理界面保留一个实例，每次双击时更新内容再显示
    /// </summary>
    public class fmInforShow : Form
    {
        private TextBox textBox1;
        private IContainer components = null;

        public fmInforShow()
        {
            InitializeComponent();
        }

        public string inforText
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }

        //关闭时只隐藏，下次双击再显示
        private void fmInforShow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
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
            this.textBox1 = new TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = ScrollBars.Both;
            this.textBox1.TabIndex = 0;
            // 
            // fmInforShow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(500, 500);
            this.Controls.Add(this.textBox1);
            this.Name = "fmInforShow";
            this.Text = "详细信息";
            this.FormClosing += new FormClosingEventHandler(this.fmInforShow_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
