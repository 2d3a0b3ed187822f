/*
 * A login dialog that, once shown, fills the fields from a saved user file and runs a
 * caller-supplied preload on a separate thread. Only when that preload succeeds does the dialog
 * enable its buttons; a failed preload shows the error and ends the process. Login (by click or by
 * Enter in either box) checks that both fields are non-empty, disables the buttons and hands the
 * name and password to a background worker that logs the shared CUser in. Success saves the
 * credentials and closes the dialog with OK; failure shows the message and re-enables the buttons.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using BrileVan.Common.IO;
using System.Diagnostics;
using DevExpress.XtraEditors.Controls;
using BrileVan.Common.CustomException;
using BrileVan.Common.CustomEvent;
using BrileVan.Log;

namespace BrileVan.Common.User
{
    public partial class fmLogin : Form
    {
        /// <summary>
        /// Supplied by the caller and changed in place (Logout, UserName, PassWord, login), so the
        /// caller sees the logged-in state after OK.
        /// </summary>
        CUser wUser = null;

        #region 委托事件

        

        /// <summary>
        /// Raised on the preload thread, not the UI thread, with a null argument because the thread
        /// is started without one; any exception a handler throws ends the application through
        /// PreLoadFailed.
        /// </summary>
        public event PreLoadDataHandle PreLoadData;
        /// <summary>
        /// Raised on the UI thread when the settings button is clicked, with this form as the
        /// argument.
        /// </summary>
        public event ConfigHandle ConfigSet;
        #endregion

        public fmLogin(CUser wUser)
        {
            this.wUser = wUser;
            InitializeComponent();
            this.Text = string.Format("登录-{0}",wUser.AppName);
        }

        /// <summary>
        /// owner is not used; the registration dialog is shown owned by this form, exactly as when
        /// the registration link is clicked.
        /// </summary>
        public void ShowRegister(IWin32Window owner)
        {
            hyperLinkEdit_reg_OpenLink(hyperLinkEdit_reg, null);
        }

        #region 界面按钮
        //点击设置
        private void button_Setting_Click(object sender, EventArgs e)
        {
            if (ConfigSet != null)
                ConfigSet(this);
        }

        //点击登录
        private void button_login_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textBox_lg_u.Text))
            {
                MessageHelper.ShowError(this, "账号不能为空！", "");
                this.textBox_lg_u.Focus();
                return;
            }
            if (string.IsNullOrEmpty(this.textBox_lg_p.Text))
            {
                MessageHelper.ShowError(this, "密码不能为空！", "");
                this.textBox_lg_p.Focus();
                return;
            }
            // Disabling both buttons stops a second click from starting another login; they are
            // enabled again only in the failure branch of RunWorkerCompleted.
            this.button_login.Enabled = false;
            this.button_set.Enabled = false;
            button_login.Text = "登录ing";

            WaitFormX.Show(this,"正在登录 ...");
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync(new string[] { this.textBox_lg_u.Text, this.textBox_lg_p.Text });
        }

        /// <summary>
        /// Writes user.dat under the user's Documents folder, in a subfolder named by AppName. The
        /// file holds the protected user name, then "----" and the protected password only when
        /// keep-password is checked, e.g. "U----P" with both parts protected. getUserFReg reads
        /// this format back; errors are only logged.
        /// </summary>
        public void saveUser2Reg()
        {
            try
            {
                //sava user to file
                string str = Encryp.UserProtect(textBox_lg_u.Text);
                if (checkEdit_keepPass.Checked)
                    str += "----"+Encryp.UserProtect(textBox_lg_p.Text);
        
                string path = String.Format(@"{0}\{1}\Data\user.dat", Environment.GetFolderPath(Environment.SpecialFolder.Personal),wUser.AppName);

                Functions._SaveHtml(path, str);
            }
            catch (Exception ex)
            {
                ExceptionLog._LogException(ex);
            }
                
     
        }

        /// <summary>
        /// With one "----" part, only the user name is filled and keep-password is unchecked; with
        /// two parts, the password is also filled and the box is checked. A missing file leaves the
        /// fields as they are, and an empty file yields no parts, so arrayu[0] throws and the
        /// exception is logged.
        /// </summary>
        public void getUserFReg()
        {
            try
            {
                string path = String.Format(@"{0}\{1}\Data\user.dat", Environment.GetFolderPath(Environment.SpecialFolder.Personal), wUser.AppName);
                if (!File.Exists(path))
                    return;

                string buffer = LoadFile.LoadFileBody(path, System.Text.Encoding.Default);
                string[] arrayu = buffer.Split(new string[] { "----" }, StringSplitOptions.RemoveEmptyEntries);

                this.textBox_lg_u.Text = Encryp.UserUnprotect(arrayu[0]);
                if (arrayu.Length > 1)
                {
                    this.textBox_lg_p.Text = Encryp.UserUnprotect(arrayu[1]);
                    this.checkEdit_keepPass.Checked = true;
                }
                else
                {
                    this.checkEdit_keepPass.Checked = false;
                }
    
            }
            catch (Exception ex)
            {
                ExceptionLog._LogException(ex);
            }
               

        }

        //登录
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Clears any earlier session before the new credentials are set.
                this.wUser.Logout();
                // The click handler read the text boxes on the UI thread.
                string[] login = (string[])e.Argument;
                this.wUser.UserName = login[0];
                this.wUser.PassWord = login[1];

                // 如果需要安全验证
                bool needSecCheck = this.wUser.IsNeedSecCheck();
                // When a security check is required, no login is attempted, and the thrown message
                // reaches the user through e.Result.
                if (needSecCheck)
                {
                    throw new Exception("需要验证码。");
                }
                else
                {
                    ErrorType err = this.wUser.login();

                    if (err != ErrorType.Success)
                        throw this.wUser.Exception;
                }
            }
            catch (Exception ex)
            {
                // Failures travel back as the Result instead of being rethrown, so the completed
                // handler only tests for an Exception; a success leaves Result null.
                e.Result = ex;
            }

        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            WaitFormX.HideForm();
            if (e.Result != null && e.Result is Exception)
            {
              
                MessageHelper.ShowError(this, ((Exception)e.Result).Message, "");
                button_login.Enabled = true;
                this.button_set.Enabled = true;
                button_login.Text = "登录  ";

                return;
            }


            // Credentials are saved only after a successful login, and setting DialogResult closes
            // the modal dialog with OK.
            this.saveUser2Reg();
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion
       
        #region windows事件

      
        private void Form_Login_Shown(object sender, EventArgs e)
        {
            WaitFormX.Show(this, "正在初始化 ...");
            // Saved credentials are loaded on the UI thread before the preload thread starts, so
            // PreLoadSuccess can choose focus from them.
            this.getUserFReg();
            System.Threading.Thread th = new System.Threading.Thread(new ParameterizedThreadStart(th_PreLoad));
            th.Start();
        }

     
        private void th_PreLoad(object arg)
        {
            try
            {
                if (this.PreLoadData != null)
                    this.PreLoadData(arg);

                // Invoke runs the handler on the UI thread and blocks until it returns; each of
                // the two handlers hides the wait form shown at startup.
                this.Invoke(new PreLoadSucessHandle(PreLoadSuccess));
             
            }
            catch (Exception ex)
            {
                this.Invoke(new PreLoadFailedHandle(PreLoadFailed), new object[] { ex });
            }

        }

        private void PreLoadSuccess()
        {
            WaitFormX.HideForm();
            this.button_login.Enabled = true; this.button_set.Enabled = true;
            // Focus goes to the first empty field: the user name, else the password, else the
            // login button.
            if (string.IsNullOrEmpty(this.textBox_lg_u.Text))
            {
                this.textBox_lg_u.Focus();
            }
            else
            {
                if (string.IsNullOrEmpty(this.textBox_lg_p.Text))
                    this.textBox_lg_p.Focus();
                else
                    this.button_login.Focus();
            }
            
        }

        private void PreLoadFailed(Exception ex)
        {
            WaitFormX.HideForm();
            MessageHelper.ShowError(this, ex.Message, "");
            if(ex is HelpLinkException)
                Process.Start(Functions._GetDefaultWebBrowserFile(),((HelpLinkException)ex).HelpLink);

            // Ends the whole process, not just this dialog, after any help link has been opened in
            // the default browser.
            Environment.Exit(0);
        }

        private void textBox_lg_p_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter acts as a login click; the handler does not use its null EventArgs.
                button_login_Click(this.button_login, null);
            }
        }

        private void textBox_lg_u_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                button_login_Click(this.button_login, null);
            }
        }

        #endregion

        private void hyperLinkEdit_reg_OpenLink(object sender, OpenLinkEventArgs e)
        {
            fmReg f = new fmReg(wUser.Server,wUser.AppName);
   
            // Hides the login form while the registration dialog is modal; a Yes result reloads
            // user.dat into the fields.
            this.Opacity = 0;
            if (DialogResult.Yes == f.ShowDialog(this))
            {
                getUserFReg();  
            }
            this.Opacity = 100;
            if (f != null)
            {
                f.Dispose();
                f = null;
            }
        }

        private void hyperLinkEdit_mac_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Copies the value from Functions._GetMac to the clipboard and confirms with an info
            // message.
            Functions._SetClipboard(Functions._GetMac());
            MessageHelper.ShowInfo(this, "已复制机器码到粘贴板！");
        }

    }
}
