/*
 * The program's window: a forum home URL is identified (type and encoding), the matching Forum
 * class is created, and its boards are extracted, or loaded from the forum store when it was
 * opened before. The board list can be edited and saved back to the store.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BrileVan.Common;
using BrileVan.Common.Forms;

namespace BrileVan.AdminUidExtract
{
    public class MainWindow : Form
    {
        internal TextBox textBox_url = new TextBox { Left = 8, Top = 10, Width = 420 };
        internal Button button_open = new Button { Text = "识别", Left = 436, Top = 8, Width = 70 };
        internal Button button_extract = new Button { Text = "重新提取", Left = 512, Top = 8, Width = 80 };
        internal Label label_forum = new Label { Left = 8, Top = 40, Width = 600 };
        internal TextBox textBox_newName = new TextBox { Left = 8, Top = 64, Width = 200 };
        internal Button button_rename = new Button { Text = "重命名", Left = 214, Top = 62, Width = 70 };
        internal Button button_del = new Button { Text = "删除", Left = 290, Top = 62, Width = 70 };
        internal Button button_delAll = new Button { Text = "全部删除", Left = 366, Top = 62, Width = 80 };
        internal Button button_save = new Button { Text = "保存", Left = 452, Top = 62, Width = 70 };
        internal DataGridView grid_flates = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        private BackgroundWorker worker = new BackgroundWorker();

        internal ForumBase Forum { get; private set; }

        public MainWindow()
        {
            this.Text = "论坛板块提取";
            this.ClientSize = new System.Drawing.Size(640, 420);
            Panel top = new Panel { Dock = DockStyle.Top, Height = 94 };
            top.Controls.AddRange(new Control[] { textBox_url, button_open, button_extract, label_forum, textBox_newName, button_rename, button_del, button_delAll, button_save });
            this.Controls.Add(grid_flates);
            this.Controls.Add(top);
            textBox_url.Text = Program.forumhome;
            button_open.Click += (s, e) => RunWork(false);
            button_extract.Click += (s, e) => RunWork(true);
            button_rename.Click += button_rename_Click;
            button_del.Click += button_del_Click;
            button_delAll.Click += button_delAll_Click;
            button_save.Click += button_save_Click;
            worker.DoWork += (s, e) => OpenForum((string)((object[])e.Argument)[0], (bool)((object[])e.Argument)[1]);
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
        }

        private void RunWork(bool extract)
        {
            if (worker.IsBusy) return;
            button_open.Enabled = button_extract.Enabled = false;
            WaitFormX.Show(this, "正在识别论坛、提取板块 ...");
            worker.RunWorkerAsync(new object[] { textBox_url.Text.Trim(), extract });
        }

        /// <summary>
        /// Identifies the forum at url and creates its Forum object. Its boards come from the
        /// store, or are extracted and the forum added to the store when there are none or when
        /// extract is set.
        /// </summary>
        internal void OpenForum(string url, bool extract)
        {
            if (string.IsNullOrEmpty(url))
                throw new Exception("请输入论坛首页地址！");
            if (!Regex.IsMatch(url, "^https?://[^/]+/", RegexOptions.IgnoreCase))
                url += "/";
            string home = url.Substring(0, url.LastIndexOf('/') + 1);
            string regularName, encodeStr;
            string err = ForumBase._GetRegularAndCode(url, out regularName, out encodeStr);
            if (string.IsNullOrEmpty(regularName))
                throw new Exception(err);
            ForumBase forum = Reflect._CreateForum(Function._GetNameSpace(regularName), new object[] { home, "", encodeStr, regularName });
            if (extract || forum.Setting.Flates.Rows.Count == 0)
            {
                forum.GetFlates(url);
                forum.AddForum2Db();
            }
            if (Forum != null)
                Forum.Dispose();
            Forum = forum;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            WaitFormX.HideForm();
            button_open.Enabled = button_extract.Enabled = true;
            if (e.Error != null)
            {
                fmShowError.ShowError(this, e.Error.Message);
                return;
            }
            ShowForum();
        }

        internal void ShowForum()
        {
            label_forum.Text = string.Format("{0}  {1}  {2}  板块：{3}", string.IsNullOrEmpty(Forum.Name) ? Forum.Domain : Forum.Name, Forum.RegularName, Forum.EncodeString, Forum.Setting.Flates.Rows.Count);
            grid_flates.DataSource = Forum.Setting.Flates;
        }

        private DataSetTables.FidRow SelectedFlate()
        {
            if (Forum == null || grid_flates.CurrentRow == null) return null;
            DataRowView view = grid_flates.CurrentRow.DataBoundItem as DataRowView;
            return view == null ? null : (DataSetTables.FidRow)view.Row;
        }

        private void button_rename_Click(object sender, EventArgs e)
        {
            DataSetTables.FidRow row = SelectedFlate();
            if (row != null && !string.IsNullOrEmpty(textBox_newName.Text))
                Forum.Setting.UpdateFlate(row.Fid, textBox_newName.Text);
        }

        private void button_del_Click(object sender, EventArgs e)
        {
            DataSetTables.FidRow row = SelectedFlate();
            if (row != null)
            {
                Forum.Setting.DelFlate(row.Fid);
                ShowForum();
            }
        }

        private void button_delAll_Click(object sender, EventArgs e)
        {
            if (Forum == null) return;
            Forum.Setting.DelAllFlate();
            ShowForum();
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            if (Forum == null) return;
            try
            {
                Forum.Setting.Save2Db();
            }
            catch (Exception ex)
            {
                fmShowError.ShowError(this, ex.Message);
            }
        }
    }
}
