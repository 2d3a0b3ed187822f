namespace BrileVan.Common.User
{
    partial class fmLogin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmLogin));
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_lg_p = new DevExpress.XtraEditors.TextEdit();
            this.textBox_lg_u = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_keepPass = new DevExpress.XtraEditors.CheckEdit();
            this.button_login = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button_set = new DevExpress.XtraEditors.SimpleButton();
            this.hyperLinkEdit_reg = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hyperLinkEdit_mac = new DevExpress.XtraEditors.HyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_lg_p.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_lg_u.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_keepPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit_reg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit_mac.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // textBox_lg_p
            // 
            resources.ApplyResources(this.textBox_lg_p, "textBox_lg_p");
            this.textBox_lg_p.Name = "textBox_lg_p";
            this.textBox_lg_p.Properties.PasswordChar = '*';
            this.textBox_lg_p.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_lg_p_KeyPress);
            // 
            // textBox_lg_u
            // 
            resources.ApplyResources(this.textBox_lg_u, "textBox_lg_u");
            this.textBox_lg_u.Name = "textBox_lg_u";
            this.textBox_lg_u.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_lg_u_KeyPress);
            // 
            // checkEdit_keepPass
            // 
            resources.ApplyResources(this.checkEdit_keepPass, "checkEdit_keepPass");
            this.checkEdit_keepPass.Name = "checkEdit_keepPass";
            this.checkEdit_keepPass.Properties.Caption = resources.GetString("checkEdit_keepPass.Properties.Caption");
            // 
            // button_login
            // 
            this.button_login.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("button_login.Appearance.Font")));
            this.button_login.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.button_login, "button_login");
            this.button_login.Image = ((System.Drawing.Image)(resources.GetObject("button_login.Image")));
            this.button_login.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.button_login.Name = "button_login";
            this.button_login.Click += new System.EventHandler(this.button_login_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BrileVan.Common.Properties.Resources.Head;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // button_set
            // 
            this.button_set.Appearance.Options.UseFont = true;
            this.button_set.Appearance.Options.UseTextOptions = true;
            this.button_set.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.button_set.AutoWidthInLayoutControl = true;
            resources.ApplyResources(this.button_set, "button_set");
            this.button_set.Image = ((System.Drawing.Image)(resources.GetObject("button_set.Image")));
            this.button_set.Name = "button_set";
            this.button_set.ShowToolTips = false;
            this.button_set.Click += new System.EventHandler(this.button_Setting_Click);
            // 
            // hyperLinkEdit_reg
            // 
            resources.ApplyResources(this.hyperLinkEdit_reg, "hyperLinkEdit_reg");
            this.hyperLinkEdit_reg.Name = "hyperLinkEdit_reg";
            this.hyperLinkEdit_reg.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEdit_reg.Properties.Appearance.BackColor")));
            this.hyperLinkEdit_reg.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEdit_reg.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEdit_reg.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEdit_reg_OpenLink);
            // 
            // hyperLinkEdit_mac
            // 
            resources.ApplyResources(this.hyperLinkEdit_mac, "hyperLinkEdit_mac");
            this.hyperLinkEdit_mac.Name = "hyperLinkEdit_mac";
            this.hyperLinkEdit_mac.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEdit_mac.Properties.Appearance.BackColor")));
            this.hyperLinkEdit_mac.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEdit_mac.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEdit_mac.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEdit_mac_OpenLink);
            // 
            // fmLogin
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hyperLinkEdit_mac);
            this.Controls.Add(this.hyperLinkEdit_reg);
            this.Controls.Add(this.checkEdit_keepPass);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.textBox_lg_u);
            this.Controls.Add(this.textBox_lg_p);
            this.Controls.Add(this.button_set);
            this.Controls.Add(this.button_login);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "fmLogin";
            this.Shown += new System.EventHandler(this.Form_Login_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.textBox_lg_p.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_lg_u.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_keepPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit_reg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit_mac.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton button_login;
        private DevExpress.XtraEditors.SimpleButton button_set;
        private DevExpress.XtraEditors.TextEdit textBox_lg_p;
        private DevExpress.XtraEditors.TextEdit textBox_lg_u;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_keepPass;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit_reg;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit_mac;
    }
}
