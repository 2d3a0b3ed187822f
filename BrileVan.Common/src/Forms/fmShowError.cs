/*
 * Shows error text in a modal dialog with two tabs: a read-only memo holding the raw text, and a
 * web browser that renders the same text as HTML. ShowError builds the form, shows it over the
 * parent and disposes it once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

namespace BrileVan.Common.Forms
{
    public class fmShowError : XtraForm
    {
        private IContainer components = null;
        private XtraTabControl tabControl1;
        private XtraTabPage tabPage1;
        private XtraTabPage tabPage2;
        private MemoEdit memoEdit1;
        private WebBrowser webBrowser1;

        public static void ShowError(IWin32Window parent, string errText, string title = "错误查看")
        {
            fmShowError fm = new fmShowError(errText, title);
            // ShowDialog blocks until the user closes the form, so Dispose runs only after that.
            fm.ShowDialog(parent);
            fm.Dispose();
            fm = null;
        }
        private fmShowError(string error, string title)
        {
            InitializeComponent();
            this.memoEdit1.Text = error;
            this.Text = title;
        } 


        private void tabControl1_Click(object sender, EventArgs e)
        {
            // The browser is filled again on every click of the tab control, so until the first
            // click the Html tab stays empty.
            webBrowser1.DocumentText = memoEdit1.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new XtraTabControl();
            this.tabPage1 = new XtraTabPage();
            this.memoEdit1 = new MemoEdit();
            this.tabPage2 = new XtraTabPage();
            this.webBrowser1 = new WebBrowser();
            ((ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(5, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new Size(591, 369);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new XtraTabPage[] {
            this.tabPage1,
            this.tabPage2});
            this.tabControl1.Click += new EventHandler(this.tabControl1_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.memoEdit1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(5);
            this.tabPage1.Size = new Size(585, 340);
            this.tabPage1.Text = "文本";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = DockStyle.Fill;
            this.memoEdit1.Location = new Point(5, 5);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new Size(575, 330);
            this.memoEdit1.TabIndex = 0;
            this.memoEdit1.UseOptimizedRendering = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.webBrowser1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(585, 340);
            this.tabPage2.Text = "Html";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new Size(585, 340);
            this.webBrowser1.TabIndex = 0;
            // 
            // fmShowError
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(601, 379);
            this.Controls.Add(this.tabControl1);
            this.Name = "fmShowError";
            this.Padding = new Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "错误查看";
            ((ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
