/*
 * Registration dialog: posts the user name, password and email with this machine's MAC through
 * CRegister. On success the new user is remembered in user.dat, as fmLogin does, and Yes is
 * returned so the login form reads it back.
 */
using System;
using System.Windows.Forms;
using BrileVan.Common.IO;

namespace BrileVan.Common.User
{
    public class fmReg : CustomForm
    {
        private Server server;
        private string appName;
        private TextBox textBox_u;
        private TextBox textBox_p;
        private TextBox textBox_e;

        public fmReg(Server server, string appName)
        {
            this.server = server;
            this.appName = appName;
            this.Text = string.Format("注册-{0}", appName);
            this.StartPosition = FormStartPosition.CenterParent;
            textBox_u = AddField("账号：", "");
            textBox_p = AddField("密码：", "");
            textBox_p.PasswordChar = '*';
            textBox_e = AddField("邮箱：", "");
            AddButton("注册", button_reg_Click);
        }

        private void button_reg_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox_u.Text) || string.IsNullOrEmpty(textBox_p.Text) || string.IsNullOrEmpty(textBox_e.Text))
            {
                MessageHelper.ShowError(this, "账号、密码和邮箱不能为空！");
                return;
            }
            CRegister reg = new CRegister(textBox_u.Text, textBox_p.Text, textBox_e.Text, Functions._GetMac(), server);
            Cursor = Cursors.WaitCursor;
            ErrorType err;
            try
            {
                err = reg.IsNeedSecCheck() ? ErrorType.ServerBack : reg.register();
            }
            catch (Exception ex)
            {
                MessageHelper.ShowError(this, ex.Message);
                return;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            if (err != ErrorType.Success)
            {
                MessageHelper.ShowError(this, reg.Exception != null ? reg.Exception.Message : "需要验证码。");
                return;
            }
            string path = String.Format(@"{0}\{1}\Data\user.dat", Environment.GetFolderPath(Environment.SpecialFolder.Personal), appName);
            Functions._SaveHtml(path, Encryp.UserProtect(textBox_u.Text) + "----" + Encryp.UserProtect(textBox_p.Text));
            this.DialogResult = DialogResult.Yes;
        }
    }
}
