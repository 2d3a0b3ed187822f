namespace BrileVan.Common.Forms
{
    partial class fmProxyMgr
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmProxyMgr));
            this.radioGroup_type = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_vpn = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_vpnCountry = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_vpnVer = new DevExpress.XtraEditors.TextEdit();
            this.spinEdit_switchIpTime = new DevExpress.XtraEditors.SpinEdit();
            this.btn_testVpn = new DevExpress.XtraEditors.SimpleButton();
            this.spinEdit_vpnTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_delayTime = new DevExpress.XtraEditors.SpinEdit();
            this.comboBox_vpnsoft = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControl_proxyIp = new DevExpress.XtraGrid.GridControl();
            this.gridView_proxyIp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl_proxyIp = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit_checkSelected = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_checkAllIpSource = new DevExpress.XtraEditors.CheckEdit();
            this.hyperLinkEdit_baiduIp = new DevExpress.XtraEditors.HyperLinkEdit();
            this.button_checkIps = new DevExpress.XtraEditors.SimpleButton();
            this.button_deleteAll = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.button_export = new DevExpress.XtraEditors.SimpleButton();
            this.button_deleteIp = new DevExpress.XtraEditors.SimpleButton();
            this.button_clearInvalid = new DevExpress.XtraEditors.SimpleButton();
            this.button_import = new DevExpress.XtraEditors.SimpleButton();
            this.button_checkIp = new DevExpress.XtraEditors.SimpleButton();
            this.button_checkAllIp = new DevExpress.XtraEditors.SimpleButton();
            this.button_checkProxyIpSet = new DevExpress.XtraEditors.SimpleButton();
            this.button_delProxyIpSource = new DevExpress.XtraEditors.SimpleButton();
            this.button_modiProxyIpSource = new DevExpress.XtraEditors.SimpleButton();
            this.button_addProxyIpSource = new DevExpress.XtraEditors.SimpleButton();
            this.button_downProxyIp = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_proxyIpSource = new DevExpress.XtraGrid.GridControl();
            this.gridView_proxyIpSource = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_S_Select = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colURL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.backgroundWorker_downloadIp = new System.ComponentModel.BackgroundWorker();
            this.threadManger1 = new BrileVan.Common.Thread.ThreadManger(this.components);
            this.backgroundWorker_checkIp = new System.ComponentModel.BackgroundWorker();
            this.memoEdit_logs = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_vpn)).BeginInit();
            this.groupControl_vpn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_vpnCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_vpnVer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_switchIpTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_vpnTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_delayTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_vpnsoft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_proxyIp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_proxyIp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_proxyIp)).BeginInit();
            this.groupControl_proxyIp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_checkSelected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_checkAllIpSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit_baiduIp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_proxyIpSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_proxyIpSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_logs.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // radioGroup_type
            // 
            this.radioGroup_type.EditValue = 0;
            this.radioGroup_type.Location = new System.Drawing.Point(10, 10);
            this.radioGroup_type.Name = "radioGroup_type";
            this.radioGroup_type.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.radioGroup_type.Properties.AllowMouseWheel = false;
            this.radioGroup_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "<b>不使用代理IP</b>"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "使用代理IP")});
            this.radioGroup_type.Size = new System.Drawing.Size(221, 50);
            this.radioGroup_type.TabIndex = 0;
            this.radioGroup_type.SelectedIndexChanged += new System.EventHandler(this.radioGroup_type_SelectedIndexChanged);
            // 
            // groupControl_vpn
            // 
            this.groupControl_vpn.Controls.Add(this.layoutControl1);
            this.groupControl_vpn.Enabled = false;
            this.groupControl_vpn.Location = new System.Drawing.Point(10, 81);
            this.groupControl_vpn.Name = "groupControl_vpn";
            this.groupControl_vpn.Size = new System.Drawing.Size(223, 207);
            this.groupControl_vpn.TabIndex = 1;
            this.groupControl_vpn.Text = "VPN换ip设置";
            this.groupControl_vpn.Visible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEdit_vpnCountry);
            this.layoutControl1.Controls.Add(this.textEdit_vpnVer);
            this.layoutControl1.Controls.Add(this.spinEdit_switchIpTime);
            this.layoutControl1.Controls.Add(this.btn_testVpn);
            this.layoutControl1.Controls.Add(this.spinEdit_vpnTimeout);
            this.layoutControl1.Controls.Add(this.spinEdit_delayTime);
            this.layoutControl1.Controls.Add(this.comboBox_vpnsoft);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 21);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(219, 184);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEdit_vpnCountry
            // 
            this.textEdit_vpnCountry.EditValue = "中国";
            this.textEdit_vpnCountry.Location = new System.Drawing.Point(78, 37);
            this.textEdit_vpnCountry.Name = "textEdit_vpnCountry";
            this.textEdit_vpnCountry.Size = new System.Drawing.Size(133, 20);
            this.textEdit_vpnCountry.StyleController = this.layoutControl1;
            this.textEdit_vpnCountry.TabIndex = 22;
            this.textEdit_vpnCountry.EditValueChanged += new System.EventHandler(this.textEdit_vpnCountry_EditValueChanged);
            // 
            // textEdit_vpnVer
            // 
            this.textEdit_vpnVer.EditValue = "3.6.2";
            this.textEdit_vpnVer.Location = new System.Drawing.Point(161, 8);
            this.textEdit_vpnVer.Name = "textEdit_vpnVer";
            this.textEdit_vpnVer.Size = new System.Drawing.Size(50, 20);
            this.textEdit_vpnVer.StyleController = this.layoutControl1;
            this.textEdit_vpnVer.TabIndex = 21;
            this.textEdit_vpnVer.EditValueChanged += new System.EventHandler(this.textEdit_vpnVer_EditValueChanged);
            // 
            // spinEdit_switchIpTime
            // 
            this.spinEdit_switchIpTime.EditValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.spinEdit_switchIpTime.Location = new System.Drawing.Point(78, 122);
            this.spinEdit_switchIpTime.Name = "spinEdit_switchIpTime";
            this.spinEdit_switchIpTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_switchIpTime.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinEdit_switchIpTime.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_switchIpTime.Size = new System.Drawing.Size(133, 20);
            this.spinEdit_switchIpTime.StyleController = this.layoutControl1;
            this.spinEdit_switchIpTime.TabIndex = 4;
            this.spinEdit_switchIpTime.EditValueChanged += new System.EventHandler(this.spinEdit_switchIpTime_EditValueChanged);
            // 
            // btn_testVpn
            // 
            this.btn_testVpn.Location = new System.Drawing.Point(75, 151);
            this.btn_testVpn.Name = "btn_testVpn";
            this.btn_testVpn.Size = new System.Drawing.Size(136, 22);
            this.btn_testVpn.StyleController = this.layoutControl1;
            this.btn_testVpn.TabIndex = 7;
            this.btn_testVpn.Text = "测试连接";
            this.btn_testVpn.Click += new System.EventHandler(this.btn_testVpn_Click);
            // 
            // spinEdit_vpnTimeout
            // 
            this.spinEdit_vpnTimeout.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEdit_vpnTimeout.Location = new System.Drawing.Point(78, 93);
            this.spinEdit_vpnTimeout.Name = "spinEdit_vpnTimeout";
            this.spinEdit_vpnTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_vpnTimeout.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinEdit_vpnTimeout.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinEdit_vpnTimeout.Size = new System.Drawing.Size(133, 20);
            this.spinEdit_vpnTimeout.StyleController = this.layoutControl1;
            this.spinEdit_vpnTimeout.TabIndex = 6;
            this.spinEdit_vpnTimeout.EditValueChanged += new System.EventHandler(this.spinEdit_vpnTimeout_EditValueChanged);
            // 
            // spinEdit_delayTime
            // 
            this.spinEdit_delayTime.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEdit_delayTime.Location = new System.Drawing.Point(78, 64);
            this.spinEdit_delayTime.Name = "spinEdit_delayTime";
            this.spinEdit_delayTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_delayTime.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinEdit_delayTime.Size = new System.Drawing.Size(133, 20);
            this.spinEdit_delayTime.StyleController = this.layoutControl1;
            this.spinEdit_delayTime.TabIndex = 5;
            this.spinEdit_delayTime.EditValueChanged += new System.EventHandler(this.spinEdit_delayTime_EditValueChanged);
            // 
            // comboBox_vpnsoft
            // 
            this.comboBox_vpnsoft.Location = new System.Drawing.Point(78, 8);
            this.comboBox_vpnsoft.Name = "comboBox_vpnsoft";
            this.comboBox_vpnsoft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_vpnsoft.Properties.Items.AddRange(new object[] {
            "91VPN"});
            this.comboBox_vpnsoft.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBox_vpnsoft.Size = new System.Drawing.Size(50, 20);
            this.comboBox_vpnsoft.StyleController = this.layoutControl1;
            this.comboBox_vpnsoft.TabIndex = 4;
            this.comboBox_vpnsoft.SelectedIndexChanged += new System.EventHandler(this.comboBox_vpnsoft_SelectedIndexChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem23,
            this.layoutControlItem22,
            this.layoutControlItem21});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroup1.Size = new System.Drawing.Size(219, 184);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.comboBox_vpnsoft;
            this.layoutControlItem1.CustomizationFormText = "vpn软件:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(124, 29);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.layoutControlItem1.Text = "vpn软件:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.spinEdit_delayTime;
            this.layoutControlItem2.CustomizationFormText = "延时小于ms：";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(207, 29);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.layoutControlItem2.Text = "延迟(ms):";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.spinEdit_vpnTimeout;
            this.layoutControlItem3.CustomizationFormText = "连接等待：";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 85);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(207, 29);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.layoutControlItem3.Text = "连接等待(s):";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btn_testVpn;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(67, 138);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(140, 34);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 0);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 138);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(67, 34);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.spinEdit_switchIpTime;
            this.layoutControlItem23.CustomizationFormText = "换Ip频率(s)：";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(207, 24);
            this.layoutControlItem23.Text = "换Ip频率(s):";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.textEdit_vpnVer;
            this.layoutControlItem22.CustomizationFormText = "版本：";
            this.layoutControlItem22.Location = new System.Drawing.Point(124, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(83, 29);
            this.layoutControlItem22.Text = "版本";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem22.TextToControlDistance = 5;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.textEdit_vpnCountry;
            this.layoutControlItem21.CustomizationFormText = "绑定地区:";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            this.layoutControlItem21.Size = new System.Drawing.Size(207, 27);
            this.layoutControlItem21.Text = "绑定地区:";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(67, 14);
            // 
            // gridControl_proxyIp
            // 
            this.gridControl_proxyIp.Location = new System.Drawing.Point(7, 7);
            this.gridControl_proxyIp.MainView = this.gridView_proxyIp;
            this.gridControl_proxyIp.Name = "gridControl_proxyIp";
            this.gridControl_proxyIp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl_proxyIp.Size = new System.Drawing.Size(515, 335);
            this.gridControl_proxyIp.TabIndex = 2;
            this.gridControl_proxyIp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_proxyIp});
            // 
            // gridView_proxyIp
            // 
            this.gridView_proxyIp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelect,
            this.colType,
            this.colIp,
            this.colPort,
            this.colTime,
            this.colDescription});
            this.gridView_proxyIp.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView_proxyIp.GridControl = this.gridControl_proxyIp;
            this.gridView_proxyIp.IndicatorWidth = 30;
            this.gridView_proxyIp.Name = "gridView_proxyIp";
            this.gridView_proxyIp.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_proxyIp.OptionsView.ShowGroupPanel = false;
            this.gridView_proxyIp.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_proxyIp.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_proxyIp_CustomDrawRowIndicator);
            this.gridView_proxyIp.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView_proxyIp_CustomColumnSort);
            this.gridView_proxyIp.RowCountChanged += new System.EventHandler(this.gridView_proxyIp_RowCountChanged);
            // 
            // colSelect
            // 
            this.colSelect.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSelect.AppearanceHeader.Options.UseFont = true;
            this.colSelect.AppearanceHeader.Options.UseTextOptions = true;
            this.colSelect.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSelect.Caption = "启用";
            this.colSelect.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colSelect.FieldName = "Select";
            this.colSelect.MaxWidth = 32;
            this.colSelect.Name = "colSelect";
            this.colSelect.OptionsColumn.FixedWidth = true;
            this.colSelect.ToolTip = "勾选启用IP";
            this.colSelect.Visible = true;
            this.colSelect.VisibleIndex = 0;
            this.colSelect.Width = 32;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colType
            // 
            this.colType.AppearanceCell.Options.UseTextOptions = true;
            this.colType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colType.AppearanceHeader.Options.UseTextOptions = true;
            this.colType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colType.Caption = "类型";
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.OptionsColumn.AllowFocus = false;
            this.colType.Visible = true;
            this.colType.VisibleIndex = 1;
            this.colType.Width = 47;
            // 
            // colIp
            // 
            this.colIp.AppearanceCell.Options.UseTextOptions = true;
            this.colIp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIp.AppearanceHeader.Options.UseTextOptions = true;
            this.colIp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIp.Caption = "服务器ip";
            this.colIp.FieldName = "Ip";
            this.colIp.Name = "colIp";
            this.colIp.OptionsColumn.AllowEdit = false;
            this.colIp.OptionsColumn.AllowFocus = false;
            this.colIp.Visible = true;
            this.colIp.VisibleIndex = 2;
            this.colIp.Width = 128;
            // 
            // colPort
            // 
            this.colPort.AppearanceCell.Options.UseTextOptions = true;
            this.colPort.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPort.Caption = "端口";
            this.colPort.FieldName = "Port";
            this.colPort.Name = "colPort";
            this.colPort.OptionsColumn.AllowEdit = false;
            this.colPort.OptionsColumn.AllowFocus = false;
            this.colPort.Visible = true;
            this.colPort.VisibleIndex = 3;
            this.colPort.Width = 58;
            // 
            // colTime
            // 
            this.colTime.Caption = "网速(秒)";
            this.colTime.FieldName = "State";
            this.colTime.Name = "colTime";
            this.colTime.OptionsColumn.AllowEdit = false;
            this.colTime.OptionsColumn.AllowFocus = false;
            this.colTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colTime.Visible = true;
            this.colTime.VisibleIndex = 4;
            this.colTime.Width = 80;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "描述";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.AllowFocus = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 5;
            this.colDescription.Width = 118;
            // 
            // groupControl_proxyIp
            // 
            this.groupControl_proxyIp.Controls.Add(this.layoutControl2);
            this.groupControl_proxyIp.Enabled = false;
            this.groupControl_proxyIp.Location = new System.Drawing.Point(239, 10);
            this.groupControl_proxyIp.Name = "groupControl_proxyIp";
            this.groupControl_proxyIp.Size = new System.Drawing.Size(607, 542);
            this.groupControl_proxyIp.TabIndex = 3;
            this.groupControl_proxyIp.Text = "代理IP (请先\"下载代理IP\"然后\"验证IP\"是否可用)";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.checkEdit_checkSelected);
            this.layoutControl2.Controls.Add(this.checkEdit_checkAllIpSource);
            this.layoutControl2.Controls.Add(this.hyperLinkEdit_baiduIp);
            this.layoutControl2.Controls.Add(this.button_checkIps);
            this.layoutControl2.Controls.Add(this.button_deleteAll);
            this.layoutControl2.Controls.Add(this.progressBarControl1);
            this.layoutControl2.Controls.Add(this.button_export);
            this.layoutControl2.Controls.Add(this.button_deleteIp);
            this.layoutControl2.Controls.Add(this.button_clearInvalid);
            this.layoutControl2.Controls.Add(this.button_import);
            this.layoutControl2.Controls.Add(this.button_checkIp);
            this.layoutControl2.Controls.Add(this.button_checkAllIp);
            this.layoutControl2.Controls.Add(this.button_checkProxyIpSet);
            this.layoutControl2.Controls.Add(this.button_delProxyIpSource);
            this.layoutControl2.Controls.Add(this.button_modiProxyIpSource);
            this.layoutControl2.Controls.Add(this.button_addProxyIpSource);
            this.layoutControl2.Controls.Add(this.button_downProxyIp);
            this.layoutControl2.Controls.Add(this.gridControl_proxyIpSource);
            this.layoutControl2.Controls.Add(this.gridControl_proxyIp);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 21);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(603, 519);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // checkEdit_checkSelected
            // 
            this.checkEdit_checkSelected.Location = new System.Drawing.Point(526, 347);
            this.checkEdit_checkSelected.Name = "checkEdit_checkSelected";
            this.checkEdit_checkSelected.Properties.AllowFocused = false;
            this.checkEdit_checkSelected.Properties.Caption = "验证选中";
            this.checkEdit_checkSelected.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_checkSelected.StyleController = this.layoutControl2;
            this.checkEdit_checkSelected.TabIndex = 22;
            // 
            // checkEdit_checkAllIpSource
            // 
            this.checkEdit_checkAllIpSource.Location = new System.Drawing.Point(7, 348);
            this.checkEdit_checkAllIpSource.Name = "checkEdit_checkAllIpSource";
            this.checkEdit_checkAllIpSource.Properties.Caption = "";
            this.checkEdit_checkAllIpSource.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_checkAllIpSource.StyleController = this.layoutControl2;
            this.checkEdit_checkAllIpSource.TabIndex = 21;
            this.checkEdit_checkAllIpSource.CheckedChanged += new System.EventHandler(this.checkEdit_checkAllIpSource_CheckedChanged);
            // 
            // hyperLinkEdit_baiduIp
            // 
            this.hyperLinkEdit_baiduIp.EditValue = "百度找资源";
            this.hyperLinkEdit_baiduIp.Location = new System.Drawing.Point(526, 494);
            this.hyperLinkEdit_baiduIp.Name = "hyperLinkEdit_baiduIp";
            this.hyperLinkEdit_baiduIp.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEdit_baiduIp.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEdit_baiduIp.Properties.Appearance.Options.UseTextOptions = true;
            this.hyperLinkEdit_baiduIp.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.hyperLinkEdit_baiduIp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEdit_baiduIp.Size = new System.Drawing.Size(70, 18);
            this.hyperLinkEdit_baiduIp.StyleController = this.layoutControl2;
            this.hyperLinkEdit_baiduIp.TabIndex = 20;
            this.hyperLinkEdit_baiduIp.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEdit_baiduIp_OpenLink);
            // 
            // button_checkIps
            // 
            this.button_checkIps.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.button_checkIps.Appearance.Options.UseFont = true;
            this.button_checkIps.Image = ((System.Drawing.Image)(resources.GetObject("button_checkIps.Image")));
            this.button_checkIps.Location = new System.Drawing.Point(426, 346);
            this.button_checkIps.Name = "button_checkIps";
            this.button_checkIps.Size = new System.Drawing.Size(96, 22);
            this.button_checkIps.StyleController = this.layoutControl2;
            this.button_checkIps.TabIndex = 19;
            this.button_checkIps.Text = "验证IP";
            this.button_checkIps.Click += new System.EventHandler(this.button_checkIps_Click);
            // 
            // button_deleteAll
            // 
            this.button_deleteAll.Location = new System.Drawing.Point(526, 117);
            this.button_deleteAll.Name = "button_deleteAll";
            this.button_deleteAll.Size = new System.Drawing.Size(70, 22);
            this.button_deleteAll.StyleController = this.layoutControl2;
            this.button_deleteAll.TabIndex = 18;
            this.button_deleteAll.Text = "删除所有";
            this.button_deleteAll.Click += new System.EventHandler(this.button_deleteAll_Click);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(101, 348);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(209, 18);
            this.progressBarControl1.StyleController = this.layoutControl2;
            this.progressBarControl1.TabIndex = 17;
            // 
            // button_export
            // 
            this.button_export.Location = new System.Drawing.Point(526, 201);
            this.button_export.Name = "button_export";
            this.button_export.Size = new System.Drawing.Size(70, 22);
            this.button_export.StyleController = this.layoutControl2;
            this.button_export.TabIndex = 16;
            this.button_export.Text = "导出";
            this.button_export.Click += new System.EventHandler(this.button_export_Click);
            // 
            // button_deleteIp
            // 
            this.button_deleteIp.Location = new System.Drawing.Point(526, 145);
            this.button_deleteIp.Name = "button_deleteIp";
            this.button_deleteIp.Size = new System.Drawing.Size(70, 22);
            this.button_deleteIp.StyleController = this.layoutControl2;
            this.button_deleteIp.TabIndex = 15;
            this.button_deleteIp.Text = "删除选中";
            this.button_deleteIp.Click += new System.EventHandler(this.button_deleteIp_Click);
            // 
            // button_clearInvalid
            // 
            this.button_clearInvalid.Location = new System.Drawing.Point(526, 91);
            this.button_clearInvalid.Name = "button_clearInvalid";
            this.button_clearInvalid.Size = new System.Drawing.Size(70, 22);
            this.button_clearInvalid.StyleController = this.layoutControl2;
            this.button_clearInvalid.TabIndex = 14;
            this.button_clearInvalid.Text = "删除无效";
            this.button_clearInvalid.Click += new System.EventHandler(this.button_clearInvalid_Click);
            // 
            // button_import
            // 
            this.button_import.Location = new System.Drawing.Point(526, 173);
            this.button_import.Name = "button_import";
            this.button_import.Size = new System.Drawing.Size(70, 22);
            this.button_import.StyleController = this.layoutControl2;
            this.button_import.TabIndex = 13;
            this.button_import.Text = "导入";
            this.button_import.Click += new System.EventHandler(this.button_import_Click);
            // 
            // button_checkIp
            // 
            this.button_checkIp.Location = new System.Drawing.Point(526, 63);
            this.button_checkIp.Name = "button_checkIp";
            this.button_checkIp.Size = new System.Drawing.Size(70, 22);
            this.button_checkIp.StyleController = this.layoutControl2;
            this.button_checkIp.TabIndex = 11;
            this.button_checkIp.Text = "验证选中";
            this.button_checkIp.Click += new System.EventHandler(this.button_checkIp_Click);
            // 
            // button_checkAllIp
            // 
            this.button_checkAllIp.Location = new System.Drawing.Point(526, 35);
            this.button_checkAllIp.Name = "button_checkAllIp";
            this.button_checkAllIp.Size = new System.Drawing.Size(70, 22);
            this.button_checkAllIp.StyleController = this.layoutControl2;
            this.button_checkAllIp.TabIndex = 10;
            this.button_checkAllIp.Text = "验证全部";
            this.button_checkAllIp.Click += new System.EventHandler(this.button_checkAllIp_Click);
            // 
            // button_checkProxyIpSet
            // 
            this.button_checkProxyIpSet.Location = new System.Drawing.Point(526, 7);
            this.button_checkProxyIpSet.Name = "button_checkProxyIpSet";
            this.button_checkProxyIpSet.Size = new System.Drawing.Size(70, 22);
            this.button_checkProxyIpSet.StyleController = this.layoutControl2;
            this.button_checkProxyIpSet.TabIndex = 9;
            this.button_checkProxyIpSet.Text = "验证设置";
            this.button_checkProxyIpSet.Click += new System.EventHandler(this.button_checkProxyIpSet_Click);
            // 
            // button_delProxyIpSource
            // 
            this.button_delProxyIpSource.Enabled = false;
            this.button_delProxyIpSource.Location = new System.Drawing.Point(526, 430);
            this.button_delProxyIpSource.Name = "button_delProxyIpSource";
            this.button_delProxyIpSource.Size = new System.Drawing.Size(70, 22);
            this.button_delProxyIpSource.StyleController = this.layoutControl2;
            this.button_delProxyIpSource.TabIndex = 8;
            this.button_delProxyIpSource.Text = "删除资源";
            this.button_delProxyIpSource.Click += new System.EventHandler(this.button_delProxyIpSource_Click);
            // 
            // button_modiProxyIpSource
            // 
            this.button_modiProxyIpSource.Location = new System.Drawing.Point(526, 402);
            this.button_modiProxyIpSource.Name = "button_modiProxyIpSource";
            this.button_modiProxyIpSource.Size = new System.Drawing.Size(70, 22);
            this.button_modiProxyIpSource.StyleController = this.layoutControl2;
            this.button_modiProxyIpSource.TabIndex = 7;
            this.button_modiProxyIpSource.Text = "修改资源";
            this.button_modiProxyIpSource.Click += new System.EventHandler(this.button_modiProxyIpSource_Click);
            // 
            // button_addProxyIpSource
            // 
            this.button_addProxyIpSource.Location = new System.Drawing.Point(526, 374);
            this.button_addProxyIpSource.Name = "button_addProxyIpSource";
            this.button_addProxyIpSource.Size = new System.Drawing.Size(70, 22);
            this.button_addProxyIpSource.StyleController = this.layoutControl2;
            this.button_addProxyIpSource.TabIndex = 6;
            this.button_addProxyIpSource.Text = "添加资源";
            this.button_addProxyIpSource.Click += new System.EventHandler(this.button_addProxyIpSource_Click);
            // 
            // button_downProxyIp
            // 
            this.button_downProxyIp.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.button_downProxyIp.Appearance.Options.UseFont = true;
            this.button_downProxyIp.Image = ((System.Drawing.Image)(resources.GetObject("button_downProxyIp.Image")));
            this.button_downProxyIp.Location = new System.Drawing.Point(319, 346);
            this.button_downProxyIp.Name = "button_downProxyIp";
            this.button_downProxyIp.Size = new System.Drawing.Size(98, 22);
            this.button_downProxyIp.StyleController = this.layoutControl2;
            this.button_downProxyIp.TabIndex = 5;
            this.button_downProxyIp.Text = "下载代理IP";
            this.button_downProxyIp.Click += new System.EventHandler(this.button_downProxyIp_Click);
            // 
            // gridControl_proxyIpSource
            // 
            this.gridControl_proxyIpSource.Location = new System.Drawing.Point(7, 372);
            this.gridControl_proxyIpSource.MainView = this.gridView_proxyIpSource;
            this.gridControl_proxyIpSource.Name = "gridControl_proxyIpSource";
            this.gridControl_proxyIpSource.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gridControl_proxyIpSource.Size = new System.Drawing.Size(515, 140);
            this.gridControl_proxyIpSource.TabIndex = 4;
            this.gridControl_proxyIpSource.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_proxyIpSource});
            // 
            // gridView_proxyIpSource
            // 
            this.gridView_proxyIpSource.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_S_Select,
            this.colName,
            this.colURL});
            this.gridView_proxyIpSource.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView_proxyIpSource.GridControl = this.gridControl_proxyIpSource;
            this.gridView_proxyIpSource.Name = "gridView_proxyIpSource";
            this.gridView_proxyIpSource.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_proxyIpSource.OptionsView.ShowGroupPanel = false;
            this.gridView_proxyIpSource.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_proxyIpSource_FocusedRowChanged);
            // 
            // col_S_Select
            // 
            this.col_S_Select.AppearanceHeader.Options.UseTextOptions = true;
            this.col_S_Select.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_S_Select.Caption = "√";
            this.col_S_Select.ColumnEdit = this.repositoryItemCheckEdit2;
            this.col_S_Select.FieldName = "Select";
            this.col_S_Select.Name = "col_S_Select";
            this.col_S_Select.Visible = true;
            this.col_S_Select.VisibleIndex = 0;
            this.col_S_Select.Width = 36;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // colName
            // 
            this.colName.Caption = "名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.AllowFocus = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 148;
            // 
            // colURL
            // 
            this.colURL.Caption = "网页地址";
            this.colURL.FieldName = "URL";
            this.colURL.Name = "colURL";
            this.colURL.OptionsColumn.AllowEdit = false;
            this.colURL.OptionsColumn.AllowFocus = false;
            this.colURL.Visible = true;
            this.colURL.VisibleIndex = 2;
            this.colURL.Width = 283;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.emptySpaceItem4,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem18,
            this.layoutControlItem17,
            this.layoutControlItem19,
            this.layoutControlItem16,
            this.layoutControlItem20,
            this.layoutControlItem15,
            this.layoutControlItem24,
            this.layoutControlItem7,
            this.emptySpaceItem3,
            this.layoutControlItem25,
            this.layoutControlItem26});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup2.Size = new System.Drawing.Size(603, 519);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridControl_proxyIp;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(519, 339);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridControl_proxyIpSource;
            this.layoutControlItem6.CustomizationFormText = "获取代理网址：";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 365);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(519, 144);
            this.layoutControlItem6.Text = "获取代理网址：";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.button_addProxyIpSource;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(519, 365);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(74, 28);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 0);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.button_downProxyIp;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(307, 339);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(107, 26);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.button_modiProxyIpSource;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(519, 393);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(74, 28);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 0);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.button_delProxyIpSource;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(519, 421);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(74, 28);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 0);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.button_checkProxyIpSet;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(519, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(519, 220);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(74, 119);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.button_checkAllIp;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(519, 26);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(74, 28);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 0);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.button_checkIp;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(519, 54);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(74, 28);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 0);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.button_deleteIp;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(519, 136);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(74, 28);
            this.layoutControlItem18.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 0);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.button_clearInvalid;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(519, 82);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(74, 28);
            this.layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 0);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.button_export;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(519, 192);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(74, 28);
            this.layoutControlItem19.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 0);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.button_import;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(519, 164);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(74, 28);
            this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 0);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.progressBarControl1;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(24, 339);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(283, 26);
            this.layoutControlItem20.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 0);
            this.layoutControlItem20.Text = "代理IP资源: ";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.button_deleteAll;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(519, 110);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.button_checkIps;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(414, 339);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(105, 26);
            this.layoutControlItem24.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.hyperLinkEdit_baiduIp;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(519, 487);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(74, 22);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(519, 449);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(74, 38);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.checkEdit_checkAllIpSource;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 339);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(24, 26);
            this.layoutControlItem25.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 0);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.checkEdit_checkSelected;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(519, 339);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem26.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 0);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // backgroundWorker_downloadIp
            // 
            this.backgroundWorker_downloadIp.WorkerReportsProgress = true;
            this.backgroundWorker_downloadIp.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_downIp_DoWork);
            this.backgroundWorker_downloadIp.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_downIp_ProgressChanged);
            this.backgroundWorker_downloadIp.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_downIp_RunWorkerCompleted);
            // 
            // backgroundWorker_checkIp
            // 
            this.backgroundWorker_checkIp.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_checkIp_DoWork);
            this.backgroundWorker_checkIp.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_checkIp_RunWorkerCompleted);
            // 
            // memoEdit_logs
            // 
            this.memoEdit_logs.Location = new System.Drawing.Point(10, 66);
            this.memoEdit_logs.Name = "memoEdit_logs";
            this.memoEdit_logs.Properties.AllowFocused = false;
            this.memoEdit_logs.Properties.NullValuePrompt = "日志";
            this.memoEdit_logs.Properties.ReadOnly = true;
            this.memoEdit_logs.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEdit_logs.Properties.WordWrap = false;
            this.memoEdit_logs.Size = new System.Drawing.Size(223, 486);
            this.memoEdit_logs.TabIndex = 4;
            // 
            // fmProxyMgr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 562);
            this.Controls.Add(this.memoEdit_logs);
            this.Controls.Add(this.groupControl_proxyIp);
            this.Controls.Add(this.groupControl_vpn);
            this.Controls.Add(this.radioGroup_type);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "fmProxyMgr";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "换IP设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmProxyMgr_FormClosing);
            this.Load += new System.EventHandler(this.fmProxyMgr_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_vpn)).EndInit();
            this.groupControl_vpn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_vpnCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_vpnVer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_switchIpTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_vpnTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_delayTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_vpnsoft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_proxyIp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_proxyIp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_proxyIp)).EndInit();
            this.groupControl_proxyIp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_checkSelected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_checkAllIpSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit_baiduIp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_proxyIpSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_proxyIpSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_logs.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup radioGroup_type;
        private DevExpress.XtraEditors.GroupControl groupControl_vpn;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btn_testVpn;
        private DevExpress.XtraEditors.SpinEdit spinEdit_vpnTimeout;
        private DevExpress.XtraEditors.SpinEdit spinEdit_delayTime;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox_vpnsoft;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl gridControl_proxyIp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_proxyIp;
        private DevExpress.XtraGrid.Columns.GridColumn colSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colIp;
        private DevExpress.XtraGrid.Columns.GridColumn colPort;
        private DevExpress.XtraGrid.Columns.GridColumn colTime;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraEditors.GroupControl groupControl_proxyIp;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton button_downProxyIp;
        private DevExpress.XtraGrid.GridControl gridControl_proxyIpSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_proxyIpSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colURL;
        private DevExpress.XtraEditors.SimpleButton button_delProxyIpSource;
        private DevExpress.XtraEditors.SimpleButton button_modiProxyIpSource;
        private DevExpress.XtraEditors.SimpleButton button_addProxyIpSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton button_export;
        private DevExpress.XtraEditors.SimpleButton button_deleteIp;
        private DevExpress.XtraEditors.SimpleButton button_clearInvalid;
        private DevExpress.XtraEditors.SimpleButton button_import;
        private DevExpress.XtraEditors.SimpleButton button_checkIp;
        private DevExpress.XtraEditors.SimpleButton button_checkAllIp;
        private DevExpress.XtraEditors.SimpleButton button_checkProxyIpSet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_downloadIp;
        private BrileVan.Common.Thread.ThreadManger threadManger1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_checkIp;
        private DevExpress.XtraGrid.Columns.GridColumn col_S_Select;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.SimpleButton button_deleteAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SpinEdit spinEdit_switchIpTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.TextEdit textEdit_vpnVer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.TextEdit textEdit_vpnCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.SimpleButton button_checkIps;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit_baiduIp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.MemoEdit memoEdit_logs;
        private DevExpress.XtraEditors.CheckEdit checkEdit_checkAllIpSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.CheckEdit checkEdit_checkSelected;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
    }
}
