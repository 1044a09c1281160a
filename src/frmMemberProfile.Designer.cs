namespace ElviZo
{
    partial class frmMemberProfile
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMemberProfile));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseInvForm = new DevExpress.XtraEditors.SimpleButton();
            this.txtCardNumber = new DevExpress.XtraEditors.TextEdit();
            this.bsMemberCommObject = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnGetProfile = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.bsProfileResponse = new System.Windows.Forms.BindingSource(this.components);
            this.txtDOB = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTitles = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.bsGenderCodes = new System.Windows.Forms.BindingSource(this.components);
            this.leGender = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.bsLanguageCodes = new System.Windows.Forms.BindingSource(this.components);
            this.bsProvinceList = new System.Windows.Forms.BindingSource(this.components);
            this.bsCityList = new System.Windows.Forms.BindingSource(this.components);
            this.bsSuburbList = new System.Windows.Forms.BindingSource(this.components);
            this.bsAddress = new System.Windows.Forms.BindingSource(this.components);
            this.bsAddressType = new System.Windows.Forms.BindingSource(this.components);
            this.bsTeleType = new System.Windows.Forms.BindingSource(this.components);
            this.bsTelephone = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit17 = new DevExpress.XtraEditors.TextEdit();
            this.txtIDNUmber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtEMailAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit27 = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.progressPanel2 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.chkAllowMail = new DevExpress.XtraEditors.CheckEdit();
            this.txtMember = new DevExpress.XtraEditors.TextEdit();
            this.btnGetStatement = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMemberType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnFromID = new DevExpress.XtraEditors.SimpleButton();
            this.picProfileNotCaptured = new DevExpress.XtraEditors.PictureEdit();
            this.picProfileCaptured = new DevExpress.XtraEditors.PictureEdit();
            this.grpAddress = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvAddress = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coladdressType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.leAddType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.coladdressTypeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colauditDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colauditDateSpecified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colauditUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcisSpecified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcountryDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collandmark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colline1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colline2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colline3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmailPreference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmailPreferenceYN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmailable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmailableYN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreturnToSenderCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.leProvinceG = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colcity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.leCityG = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.coldistrict = new DevExpress.XtraGrid.Columns.GridColumn();
            this.leDistrictG = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsDistrictList = new System.Windows.Forms.BindingSource(this.components);
            this.colsuburb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.leSuburbG = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colpostalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gpTel = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltelephoneType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltelephoneCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltelephoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colauditDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colauditDateSpecified1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colauditUser1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcis1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcisSpecified1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcountryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colphoneable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colphoneableYN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsmsable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsmsableYN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltelAsString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltelephoneExtension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgwLoadBO = new System.ComponentModel.BackgroundWorker();
            this.bgwLoadLookup = new System.ComponentModel.BackgroundWorker();
            this.bgwLoadProfile = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMemberCommObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfileResponse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDOB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTitles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGenderCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leGender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLanguageCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProvinceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCityList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSuburbList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAddressType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTeleType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTelephone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDNUmber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMember.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMemberType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProfileNotCaptured.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProfileCaptured.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAddress)).BeginInit();
            this.grpAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leAddType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leProvinceG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leCityG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leDistrictG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDistrictList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leSuburbG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpTel)).BeginInit();
            this.gpTel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSubmit);
            this.panelControl1.Controls.Add(this.btnCloseInvForm);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 416);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1085, 36);
            this.panelControl1.TabIndex = 1;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSubmit.Image = ((System.Drawing.Image)(resources.GetObject("btnSubmit.Image")));
            this.btnSubmit.Location = new System.Drawing.Point(948, 2);
            this.btnSubmit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(135, 32);
            this.btnSubmit.TabIndex = 59;
            this.btnSubmit.Text = "Update Profile";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCloseInvForm
            // 
            this.btnCloseInvForm.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCloseInvForm.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseInvForm.Image")));
            this.btnCloseInvForm.Location = new System.Drawing.Point(2, 2);
            this.btnCloseInvForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCloseInvForm.Name = "btnCloseInvForm";
            this.btnCloseInvForm.Size = new System.Drawing.Size(105, 32);
            this.btnCloseInvForm.TabIndex = 8;
            this.btnCloseInvForm.Text = "Close";
            this.btnCloseInvForm.Click += new System.EventHandler(this.btnCloseInvForm_Click);
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMemberCommObject, "membershipNumber", true));
            this.txtCardNumber.EditValue = "";
            this.txtCardNumber.Location = new System.Drawing.Point(135, 6);
            this.txtCardNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Properties.MaxLength = 25;
            this.txtCardNumber.Properties.NullText = "Required";
            this.txtCardNumber.Size = new System.Drawing.Size(206, 22);
            this.txtCardNumber.TabIndex = 20;
            this.txtCardNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNumber_KeyDown);
            // 
            // bsMemberCommObject
            // 
            this.bsMemberCommObject.DataSource = typeof(ElviZo.MemberProfileService.MemberCommObject);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 10);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(119, 16);
            this.labelControl6.TabIndex = 19;
            this.labelControl6.Text = "Membership Number";
            // 
            // btnGetProfile
            // 
            this.btnGetProfile.Image = ((System.Drawing.Image)(resources.GetObject("btnGetProfile.Image")));
            this.btnGetProfile.Location = new System.Drawing.Point(521, 3);
            this.btnGetProfile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGetProfile.Name = "btnGetProfile";
            this.btnGetProfile.Size = new System.Drawing.Size(103, 28);
            this.btnGetProfile.TabIndex = 21;
            this.btnGetProfile.Text = "Get Profiles";
            this.btnGetProfile.Click += new System.EventHandler(this.btnGetProfile_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProfileResponse, "currentBalance", true));
            this.textEdit1.EditValue = "0";
            this.textEdit1.Location = new System.Drawing.Point(939, 44);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit1.Properties.DisplayFormat.FormatString = "{0:N0}";
            this.textEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit1.Size = new System.Drawing.Size(86, 22);
            this.textEdit1.TabIndex = 22;
            // 
            // bsProfileResponse
            // 
            this.bsProfileResponse.DataSource = typeof(ElviZo.MemberProfileService.ProfileResponse);
            // 
            // txtDOB
            // 
            this.txtDOB.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProfileResponse, "birthDate", true));
            this.txtDOB.Location = new System.Drawing.Point(620, 79);
            this.txtDOB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDOB.Name = "txtDOB";
            this.txtDOB.Size = new System.Drawing.Size(203, 22);
            this.txtDOB.TabIndex = 23;
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProfileResponse, "sessionId", true));
            this.textEdit4.Location = new System.Drawing.Point(972, 82);
            this.textEdit4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(61, 22);
            this.textEdit4.TabIndex = 25;
            this.textEdit4.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(842, 50);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(91, 16);
            this.labelControl1.TabIndex = 26;
            this.labelControl1.Text = "Current Balance";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(557, 82);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 16);
            this.labelControl2.TabIndex = 27;
            this.labelControl2.Text = "Birth Date";
            // 
            // cmbTitles
            // 
            this.cmbTitles.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProfileResponse, "title", true));
            this.cmbTitles.Location = new System.Drawing.Point(89, 47);
            this.cmbTitles.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbTitles.Name = "cmbTitles";
            this.cmbTitles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTitles.Properties.Items.AddRange(new object[] {
            "HE",
            "HON",
            "MR",
            "MRS",
            "MISS",
            "MS",
            "PROF",
            "DOCT",
            "OTHE"});
            this.cmbTitles.Size = new System.Drawing.Size(58, 22);
            this.cmbTitles.TabIndex = 62;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(59, 50);
            this.labelControl28.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(25, 16);
            this.labelControl28.TabIndex = 63;
            this.labelControl28.Text = "Title";
            // 
            // bsGenderCodes
            // 
            this.bsGenderCodes.DataSource = typeof(ElviZo.clsClientRegistration.GenderCodes);
            // 
            // leGender
            // 
            this.leGender.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProfileResponse, "gender", true));
            this.leGender.Location = new System.Drawing.Point(223, 47);
            this.leGender.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.leGender.Name = "leGender";
            this.leGender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leGender.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Gender", "Gender")});
            this.leGender.Properties.DataSource = this.bsGenderCodes;
            this.leGender.Properties.DisplayMember = "Gender";
            this.leGender.Properties.NullText = "";
            this.leGender.Properties.PopupSizeable = false;
            this.leGender.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.leGender.Properties.ValueMember = "GenderCode";
            this.leGender.Size = new System.Drawing.Size(72, 22);
            this.leGender.TabIndex = 64;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(176, 50);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(41, 16);
            this.labelControl17.TabIndex = 65;
            this.labelControl17.Text = "Gender";
            // 
            // bsLanguageCodes
            // 
            this.bsLanguageCodes.DataSource = typeof(ElviZo.clsClientRegistration.LanguageCodes);
            // 
            // bsProvinceList
            // 
            this.bsProvinceList.DataSource = typeof(ElviZo.clsClientRegistration.ProvinceList);
            // 
            // bsCityList
            // 
            this.bsCityList.DataSource = typeof(ElviZo.clsClientRegistration.CityList);
            // 
            // bsSuburbList
            // 
            this.bsSuburbList.DataSource = typeof(ElviZo.clsClientRegistration.SuburbList);
            // 
            // bsAddress
            // 
            this.bsAddress.DataSource = typeof(ElviZo.MemberProfileService.address);
            // 
            // bsAddressType
            // 
            this.bsAddressType.DataSource = typeof(ElviZo.clsClientRegistration.AddressType);
            // 
            // bsTeleType
            // 
            this.bsTeleType.DataSource = typeof(ElviZo.clsClientRegistration.TeleType);
            // 
            // bsTelephone
            // 
            this.bsTelephone.DataSource = typeof(ElviZo.MemberProfileService.telephone);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(257, 82);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(30, 16);
            this.labelControl13.TabIndex = 70;
            this.labelControl13.Text = "EMail";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(307, 50);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(57, 16);
            this.labelControl16.TabIndex = 71;
            this.labelControl16.Text = "Firstname";
            // 
            // textEdit17
            // 
            this.textEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProfileResponse, "givenNames", true));
            this.textEdit17.Location = new System.Drawing.Point(369, 47);
            this.textEdit17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit17.Name = "textEdit17";
            this.textEdit17.Properties.NullText = "Required";
            this.textEdit17.Size = new System.Drawing.Size(180, 22);
            this.textEdit17.TabIndex = 66;
            // 
            // txtIDNUmber
            // 
            this.txtIDNUmber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProfileResponse, "nationalIdNum", true));
            this.txtIDNUmber.EditValue = "";
            this.txtIDNUmber.Location = new System.Drawing.Point(89, 79);
            this.txtIDNUmber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtIDNUmber.Name = "txtIDNUmber";
            this.txtIDNUmber.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtIDNUmber.Properties.Appearance.Options.UseBackColor = true;
            this.txtIDNUmber.Properties.Mask.EditMask = "\\d{13}";
            this.txtIDNUmber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIDNUmber.Properties.MaxLength = 13;
            this.txtIDNUmber.Properties.NullText = "Required";
            this.txtIDNUmber.Properties.ValidateOnEnterKey = true;
            this.txtIDNUmber.Size = new System.Drawing.Size(119, 22);
            this.txtIDNUmber.TabIndex = 68;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(23, 82);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(61, 16);
            this.labelControl18.TabIndex = 72;
            this.labelControl18.Text = "ID Number";
            // 
            // txtEMailAddress
            // 
            this.txtEMailAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProfileResponse, "emailAddress", true));
            this.txtEMailAddress.EditValue = "Name";
            this.txtEMailAddress.Location = new System.Drawing.Point(292, 79);
            this.txtEMailAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtEMailAddress.Name = "txtEMailAddress";
            this.txtEMailAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEMailAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtEMailAddress.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEMailAddress.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEMailAddress.Properties.Mask.BeepOnError = true;
            this.txtEMailAddress.Properties.Mask.EditMask = "([0-9a-zA-Z]([\\+\\-_\\.][0-9a-zA-Z]+)*)++@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";
            this.txtEMailAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEMailAddress.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtEMailAddress.Properties.MaxLength = 100;
            this.txtEMailAddress.Properties.NullText = "Required";
            this.txtEMailAddress.Properties.ValidateOnEnterKey = true;
            this.txtEMailAddress.Size = new System.Drawing.Size(257, 22);
            this.txtEMailAddress.TabIndex = 69;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(564, 50);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(52, 16);
            this.labelControl26.TabIndex = 73;
            this.labelControl26.Text = "Surname";
            // 
            // textEdit27
            // 
            this.textEdit27.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProfileResponse, "surname", true));
            this.textEdit27.Location = new System.Drawing.Point(620, 47);
            this.textEdit27.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit27.Name = "textEdit27";
            this.textEdit27.Properties.NullText = "Required";
            this.textEdit27.Size = new System.Drawing.Size(203, 22);
            this.textEdit27.TabIndex = 67;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.progressPanel2);
            this.panelControl2.Controls.Add(this.chkAllowMail);
            this.panelControl2.Controls.Add(this.txtMember);
            this.panelControl2.Controls.Add(this.btnGetStatement);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.cmbMemberType);
            this.panelControl2.Controls.Add(this.btnFromID);
            this.panelControl2.Controls.Add(this.txtCardNumber);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.btnGetProfile);
            this.panelControl2.Controls.Add(this.textEdit1);
            this.panelControl2.Controls.Add(this.txtDOB);
            this.panelControl2.Controls.Add(this.textEdit4);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl28);
            this.panelControl2.Controls.Add(this.cmbTitles);
            this.panelControl2.Controls.Add(this.labelControl17);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.leGender);
            this.panelControl2.Controls.Add(this.labelControl16);
            this.panelControl2.Controls.Add(this.textEdit27);
            this.panelControl2.Controls.Add(this.textEdit17);
            this.panelControl2.Controls.Add(this.labelControl26);
            this.panelControl2.Controls.Add(this.txtIDNUmber);
            this.panelControl2.Controls.Add(this.txtEMailAddress);
            this.panelControl2.Controls.Add(this.labelControl18);
            this.panelControl2.Controls.Add(this.picProfileNotCaptured);
            this.panelControl2.Controls.Add(this.picProfileCaptured);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1085, 139);
            this.panelControl2.TabIndex = 84;
            // 
            // progressPanel2
            // 
            this.progressPanel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.progressPanel2.Appearance.Options.UseBackColor = true;
            this.progressPanel2.Appearance.Options.UseFont = true;
            this.progressPanel2.AppearanceCaption.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel2.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.progressPanel2.AppearanceCaption.Options.UseBackColor = true;
            this.progressPanel2.AppearanceCaption.Options.UseFont = true;
            this.progressPanel2.AppearanceDescription.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel2.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.progressPanel2.AppearanceDescription.Options.UseBackColor = true;
            this.progressPanel2.AppearanceDescription.Options.UseFont = true;
            this.progressPanel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.progressPanel2.CaptionToDescriptionDistance = 9;
            this.progressPanel2.Description = "Retrieving Profiles ...";
            this.progressPanel2.ImageHorzOffset = 30;
            this.progressPanel2.Location = new System.Drawing.Point(739, 37);
            this.progressPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressPanel2.Name = "progressPanel2";
            this.progressPanel2.Size = new System.Drawing.Size(316, 83);
            this.progressPanel2.TabIndex = 75;
            this.progressPanel2.Text = "progressPanel2";
            this.progressPanel2.TextHorzOffset = 20;
            this.progressPanel2.Visible = false;
            // 
            // chkAllowMail
            // 
            this.chkAllowMail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsAddress, "mailable", true));
            this.chkAllowMail.EditValue = true;
            this.chkAllowMail.Location = new System.Drawing.Point(292, 107);
            this.chkAllowMail.Name = "chkAllowMail";
            this.chkAllowMail.Properties.Caption = "Allow Mail";
            this.chkAllowMail.Size = new System.Drawing.Size(90, 20);
            this.chkAllowMail.TabIndex = 82;
            // 
            // txtMember
            // 
            this.txtMember.EditValue = "";
            this.txtMember.Location = new System.Drawing.Point(932, 7);
            this.txtMember.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMember.Name = "txtMember";
            this.txtMember.Properties.MaxLength = 25;
            this.txtMember.Properties.NullText = "Required";
            this.txtMember.Size = new System.Drawing.Size(123, 22);
            this.txtMember.TabIndex = 81;
            // 
            // btnGetStatement
            // 
            this.btnGetStatement.Image = ((System.Drawing.Image)(resources.GetObject("btnGetStatement.Image")));
            this.btnGetStatement.Location = new System.Drawing.Point(631, 3);
            this.btnGetStatement.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGetStatement.Name = "btnGetStatement";
            this.btnGetStatement.Size = new System.Drawing.Size(121, 28);
            this.btnGetStatement.TabIndex = 80;
            this.btnGetStatement.Text = "Get Statement";
            this.btnGetStatement.Click += new System.EventHandler(this.btnGetStatement_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(357, 9);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(43, 16);
            this.labelControl3.TabIndex = 79;
            this.labelControl3.Text = "Product";
            // 
            // cmbMemberType
            // 
            this.cmbMemberType.EditValue = "WMAN";
            this.cmbMemberType.Location = new System.Drawing.Point(406, 6);
            this.cmbMemberType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbMemberType.Name = "cmbMemberType";
            this.cmbMemberType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMemberType.Properties.Items.AddRange(new object[] {
            "WMAN",
            "MYBO",
            "AGRI"});
            this.cmbMemberType.Size = new System.Drawing.Size(81, 22);
            this.cmbMemberType.TabIndex = 78;
            // 
            // btnFromID
            // 
            this.btnFromID.Location = new System.Drawing.Point(830, 76);
            this.btnFromID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFromID.Name = "btnFromID";
            this.btnFromID.Size = new System.Drawing.Size(101, 28);
            this.btnFromID.TabIndex = 74;
            this.btnFromID.Text = "Create from ID";
            this.btnFromID.Click += new System.EventHandler(this.btnFromID_Click);
            // 
            // picProfileNotCaptured
            // 
            this.picProfileNotCaptured.EditValue = resources.GetObject("picProfileNotCaptured.EditValue");
            this.picProfileNotCaptured.Location = new System.Drawing.Point(978, 74);
            this.picProfileNotCaptured.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picProfileNotCaptured.Name = "picProfileNotCaptured";
            this.picProfileNotCaptured.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picProfileNotCaptured.Properties.Appearance.Options.UseBackColor = true;
            this.picProfileNotCaptured.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picProfileNotCaptured.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picProfileNotCaptured.Size = new System.Drawing.Size(47, 49);
            this.picProfileNotCaptured.TabIndex = 77;
            this.picProfileNotCaptured.Visible = false;
            // 
            // picProfileCaptured
            // 
            this.picProfileCaptured.EditValue = resources.GetObject("picProfileCaptured.EditValue");
            this.picProfileCaptured.Location = new System.Drawing.Point(978, 74);
            this.picProfileCaptured.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picProfileCaptured.Name = "picProfileCaptured";
            this.picProfileCaptured.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picProfileCaptured.Properties.Appearance.Options.UseBackColor = true;
            this.picProfileCaptured.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picProfileCaptured.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picProfileCaptured.Size = new System.Drawing.Size(47, 49);
            this.picProfileCaptured.TabIndex = 76;
            this.picProfileCaptured.Visible = false;
            // 
            // grpAddress
            // 
            this.grpAddress.Controls.Add(this.gridControl1);
            this.grpAddress.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Add Address", ((System.Drawing.Image)(resources.GetObject("grpAddress.CustomHeaderButtons"))))});
            this.grpAddress.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.grpAddress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpAddress.Location = new System.Drawing.Point(0, 279);
            this.grpAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpAddress.Name = "grpAddress";
            this.grpAddress.Size = new System.Drawing.Size(1085, 137);
            this.grpAddress.TabIndex = 85;
            this.grpAddress.Text = "Addresses";
            this.grpAddress.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.grpAddress_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsAddress;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Location = new System.Drawing.Point(2, 29);
            this.gridControl1.MainView = this.gvAddress;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.leProvinceG,
            this.leCityG,
            this.leSuburbG,
            this.leAddType,
            this.leDistrictG});
            this.gridControl1.Size = new System.Drawing.Size(1081, 106);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAddress});
            // 
            // gvAddress
            // 
            this.gvAddress.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coladdressType,
            this.coladdressTypeDesc,
            this.colauditDate,
            this.colauditDateSpecified,
            this.colauditUser,
            this.colcis,
            this.colcisSpecified,
            this.colcountryDesc,
            this.collandmark,
            this.colline1,
            this.colline2,
            this.colline3,
            this.colmailPreference,
            this.colmailPreferenceYN,
            this.colmailable,
            this.colmailableYN,
            this.colreturnToSenderCount,
            this.colprovince,
            this.colcity,
            this.coldistrict,
            this.colsuburb,
            this.colpostalCode,
            this.colcountry});
            this.gvAddress.GridControl = this.gridControl1;
            this.gvAddress.Name = "gvAddress";
            this.gvAddress.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAddress.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvAddress.OptionsView.ShowGroupPanel = false;
            this.gvAddress.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvAddress_RowClick);
            this.gvAddress.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvAddress_RowCellClick);
            this.gvAddress.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAddress_FocusedRowChanged);
            // 
            // coladdressType
            // 
            this.coladdressType.Caption = "Addr Type";
            this.coladdressType.ColumnEdit = this.leAddType;
            this.coladdressType.FieldName = "addressType";
            this.coladdressType.Name = "coladdressType";
            this.coladdressType.OptionsColumn.AllowMove = false;
            this.coladdressType.OptionsColumn.AllowSize = false;
            this.coladdressType.OptionsColumn.FixedWidth = true;
            this.coladdressType.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.coladdressType.Visible = true;
            this.coladdressType.VisibleIndex = 0;
            this.coladdressType.Width = 100;
            // 
            // leAddType
            // 
            this.leAddType.AutoHeight = false;
            this.leAddType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leAddType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Addres Type")});
            this.leAddType.DataSource = this.bsAddressType;
            this.leAddType.DisplayMember = "Description";
            this.leAddType.Name = "leAddType";
            this.leAddType.ValueMember = "Code";
            // 
            // coladdressTypeDesc
            // 
            this.coladdressTypeDesc.FieldName = "addressTypeDesc";
            this.coladdressTypeDesc.Name = "coladdressTypeDesc";
            // 
            // colauditDate
            // 
            this.colauditDate.FieldName = "auditDate";
            this.colauditDate.Name = "colauditDate";
            // 
            // colauditDateSpecified
            // 
            this.colauditDateSpecified.FieldName = "auditDateSpecified";
            this.colauditDateSpecified.Name = "colauditDateSpecified";
            // 
            // colauditUser
            // 
            this.colauditUser.FieldName = "auditUser";
            this.colauditUser.Name = "colauditUser";
            // 
            // colcis
            // 
            this.colcis.FieldName = "cis";
            this.colcis.Name = "colcis";
            // 
            // colcisSpecified
            // 
            this.colcisSpecified.FieldName = "cisSpecified";
            this.colcisSpecified.Name = "colcisSpecified";
            // 
            // colcountryDesc
            // 
            this.colcountryDesc.FieldName = "countryDesc";
            this.colcountryDesc.Name = "colcountryDesc";
            // 
            // collandmark
            // 
            this.collandmark.FieldName = "landmark";
            this.collandmark.Name = "collandmark";
            // 
            // colline1
            // 
            this.colline1.FieldName = "line1";
            this.colline1.Name = "colline1";
            this.colline1.Visible = true;
            this.colline1.VisibleIndex = 1;
            this.colline1.Width = 100;
            // 
            // colline2
            // 
            this.colline2.FieldName = "line2";
            this.colline2.Name = "colline2";
            this.colline2.Visible = true;
            this.colline2.VisibleIndex = 2;
            this.colline2.Width = 100;
            // 
            // colline3
            // 
            this.colline3.FieldName = "line3";
            this.colline3.Name = "colline3";
            this.colline3.Visible = true;
            this.colline3.VisibleIndex = 3;
            this.colline3.Width = 100;
            // 
            // colmailPreference
            // 
            this.colmailPreference.FieldName = "mailPreference";
            this.colmailPreference.Name = "colmailPreference";
            // 
            // colmailPreferenceYN
            // 
            this.colmailPreferenceYN.FieldName = "mailPreferenceYN";
            this.colmailPreferenceYN.Name = "colmailPreferenceYN";
            // 
            // colmailable
            // 
            this.colmailable.FieldName = "mailable";
            this.colmailable.Name = "colmailable";
            // 
            // colmailableYN
            // 
            this.colmailableYN.FieldName = "mailableYN";
            this.colmailableYN.Name = "colmailableYN";
            // 
            // colreturnToSenderCount
            // 
            this.colreturnToSenderCount.FieldName = "returnToSenderCount";
            this.colreturnToSenderCount.Name = "colreturnToSenderCount";
            // 
            // colprovince
            // 
            this.colprovince.ColumnEdit = this.leProvinceG;
            this.colprovince.FieldName = "province";
            this.colprovince.Name = "colprovince";
            this.colprovince.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colprovince.Visible = true;
            this.colprovince.VisibleIndex = 4;
            this.colprovince.Width = 100;
            // 
            // leProvinceG
            // 
            this.leProvinceG.AutoHeight = false;
            this.leProvinceG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leProvinceG.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Province", "Province")});
            this.leProvinceG.DataSource = this.bsProvinceList;
            this.leProvinceG.DisplayMember = "Province";
            this.leProvinceG.Name = "leProvinceG";
            this.leProvinceG.ValueMember = "ProvCode";
            this.leProvinceG.EditValueChanged += new System.EventHandler(this.leProvinceG_EditValueChanged);
            // 
            // colcity
            // 
            this.colcity.ColumnEdit = this.leCityG;
            this.colcity.FieldName = "city";
            this.colcity.Name = "colcity";
            this.colcity.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colcity.Visible = true;
            this.colcity.VisibleIndex = 6;
            this.colcity.Width = 100;
            // 
            // leCityG
            // 
            this.leCityG.AutoHeight = false;
            this.leCityG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leCityG.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TownName", "City")});
            this.leCityG.DataSource = this.bsCityList;
            this.leCityG.DisplayMember = "TownName";
            this.leCityG.Name = "leCityG";
            this.leCityG.ValueMember = "TownCode";
            this.leCityG.EditValueChanged += new System.EventHandler(this.leCityG_EditValueChanged);
            // 
            // coldistrict
            // 
            this.coldistrict.ColumnEdit = this.leDistrictG;
            this.coldistrict.FieldName = "district";
            this.coldistrict.Name = "coldistrict";
            this.coldistrict.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.coldistrict.Visible = true;
            this.coldistrict.VisibleIndex = 5;
            this.coldistrict.Width = 100;
            // 
            // leDistrictG
            // 
            this.leDistrictG.AutoHeight = false;
            this.leDistrictG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leDistrictG.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DistName", "District")});
            this.leDistrictG.DataSource = this.bsDistrictList;
            this.leDistrictG.DisplayMember = "DistName";
            this.leDistrictG.Name = "leDistrictG";
            this.leDistrictG.ValueMember = "DistCode";
            // 
            // bsDistrictList
            // 
            this.bsDistrictList.DataSource = typeof(ElviZo.clsClientRegistration.DistrictList);
            // 
            // colsuburb
            // 
            this.colsuburb.ColumnEdit = this.leSuburbG;
            this.colsuburb.FieldName = "suburb";
            this.colsuburb.Name = "colsuburb";
            this.colsuburb.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colsuburb.Visible = true;
            this.colsuburb.VisibleIndex = 7;
            this.colsuburb.Width = 109;
            // 
            // leSuburbG
            // 
            this.leSuburbG.AutoHeight = false;
            this.leSuburbG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leSuburbG.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PlaceName", "Suburb")});
            this.leSuburbG.DataSource = this.bsSuburbList;
            this.leSuburbG.DisplayMember = "PlaceName";
            this.leSuburbG.Name = "leSuburbG";
            this.leSuburbG.ValueMember = "PlaceCode";
            this.leSuburbG.EditValueChanged += new System.EventHandler(this.leSuburbG_EditValueChanged);
            // 
            // colpostalCode
            // 
            this.colpostalCode.Caption = "PO Code";
            this.colpostalCode.FieldName = "postalCode";
            this.colpostalCode.Name = "colpostalCode";
            this.colpostalCode.OptionsColumn.AllowMove = false;
            this.colpostalCode.OptionsColumn.AllowSize = false;
            this.colpostalCode.OptionsColumn.FixedWidth = true;
            this.colpostalCode.Visible = true;
            this.colpostalCode.VisibleIndex = 8;
            this.colpostalCode.Width = 50;
            // 
            // colcountry
            // 
            this.colcountry.Caption = "Country";
            this.colcountry.FieldName = "country";
            this.colcountry.Name = "colcountry";
            this.colcountry.OptionsColumn.AllowMove = false;
            this.colcountry.OptionsColumn.AllowSize = false;
            this.colcountry.OptionsColumn.FixedWidth = true;
            this.colcountry.Visible = true;
            this.colcountry.VisibleIndex = 9;
            this.colcountry.Width = 50;
            // 
            // gpTel
            // 
            this.gpTel.Controls.Add(this.gridControl2);
            this.gpTel.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Add Number", ((System.Drawing.Image)(resources.GetObject("gpTel.CustomHeaderButtons"))), true, true, "Add a telephone number to the list")});
            this.gpTel.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gpTel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpTel.Location = new System.Drawing.Point(0, 139);
            this.gpTel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gpTel.Name = "gpTel";
            this.gpTel.Size = new System.Drawing.Size(1085, 140);
            this.gpTel.TabIndex = 86;
            this.gpTel.Text = "Telehone Numbers";
            this.gpTel.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpTel_CustomButtonClick);
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bsTelephone;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl2.Location = new System.Drawing.Point(2, 29);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1081, 109);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltelephoneType,
            this.coltelephoneCode,
            this.coltelephoneNumber,
            this.colauditDate1,
            this.colauditDateSpecified1,
            this.colauditUser1,
            this.colcis1,
            this.colcisSpecified1,
            this.colcountryCode,
            this.colphoneable,
            this.colphoneableYN,
            this.colsmsable,
            this.colsmsableYN,
            this.coltelAsString,
            this.coltelephoneExtension});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // coltelephoneType
            // 
            this.coltelephoneType.FieldName = "telephoneType";
            this.coltelephoneType.Name = "coltelephoneType";
            this.coltelephoneType.Visible = true;
            this.coltelephoneType.VisibleIndex = 0;
            this.coltelephoneType.Width = 104;
            // 
            // coltelephoneCode
            // 
            this.coltelephoneCode.FieldName = "telephoneCode";
            this.coltelephoneCode.Name = "coltelephoneCode";
            this.coltelephoneCode.Visible = true;
            this.coltelephoneCode.VisibleIndex = 1;
            this.coltelephoneCode.Width = 200;
            // 
            // coltelephoneNumber
            // 
            this.coltelephoneNumber.FieldName = "telephoneNumber";
            this.coltelephoneNumber.Name = "coltelephoneNumber";
            this.coltelephoneNumber.Visible = true;
            this.coltelephoneNumber.VisibleIndex = 2;
            this.coltelephoneNumber.Width = 205;
            // 
            // colauditDate1
            // 
            this.colauditDate1.FieldName = "auditDate";
            this.colauditDate1.Name = "colauditDate1";
            // 
            // colauditDateSpecified1
            // 
            this.colauditDateSpecified1.FieldName = "auditDateSpecified";
            this.colauditDateSpecified1.Name = "colauditDateSpecified1";
            // 
            // colauditUser1
            // 
            this.colauditUser1.FieldName = "auditUser";
            this.colauditUser1.Name = "colauditUser1";
            // 
            // colcis1
            // 
            this.colcis1.FieldName = "cis";
            this.colcis1.Name = "colcis1";
            // 
            // colcisSpecified1
            // 
            this.colcisSpecified1.FieldName = "cisSpecified";
            this.colcisSpecified1.Name = "colcisSpecified1";
            // 
            // colcountryCode
            // 
            this.colcountryCode.FieldName = "countryCode";
            this.colcountryCode.Name = "colcountryCode";
            this.colcountryCode.Visible = true;
            this.colcountryCode.VisibleIndex = 4;
            this.colcountryCode.Width = 200;
            // 
            // colphoneable
            // 
            this.colphoneable.FieldName = "phoneable";
            this.colphoneable.Name = "colphoneable";
            // 
            // colphoneableYN
            // 
            this.colphoneableYN.FieldName = "phoneableYN";
            this.colphoneableYN.Name = "colphoneableYN";
            // 
            // colsmsable
            // 
            this.colsmsable.FieldName = "smsable";
            this.colsmsable.Name = "colsmsable";
            // 
            // colsmsableYN
            // 
            this.colsmsableYN.FieldName = "smsableYN";
            this.colsmsableYN.Name = "colsmsableYN";
            // 
            // coltelAsString
            // 
            this.coltelAsString.FieldName = "telAsString";
            this.coltelAsString.Name = "coltelAsString";
            // 
            // coltelephoneExtension
            // 
            this.coltelephoneExtension.FieldName = "telephoneExtension";
            this.coltelephoneExtension.Name = "coltelephoneExtension";
            this.coltelephoneExtension.Visible = true;
            this.coltelephoneExtension.VisibleIndex = 3;
            this.coltelephoneExtension.Width = 200;
            // 
            // bgwLoadBO
            // 
            this.bgwLoadBO.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadBO_DoWork);
            this.bgwLoadBO.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadBO_RunWorkerCompleted);
            // 
            // bgwLoadLookup
            // 
            this.bgwLoadLookup.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadLookup_DoWork);
            this.bgwLoadLookup.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadLookup_RunWorkerCompleted);
            // 
            // bgwLoadProfile
            // 
            this.bgwLoadProfile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadProfile_DoWork);
            this.bgwLoadProfile.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadProfile_RunWorkerCompleted);
            // 
            // frmMemberProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1085, 452);
            this.ControlBox = false;
            this.Controls.Add(this.gpTel);
            this.Controls.Add(this.grpAddress);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmMemberProfile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Member Profile";
            this.Load += new System.EventHandler(this.frmMemberProfile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMemberCommObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfileResponse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDOB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTitles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGenderCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leGender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLanguageCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProvinceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCityList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSuburbList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAddressType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTeleType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTelephone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDNUmber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMember.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMemberType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProfileNotCaptured.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProfileCaptured.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAddress)).EndInit();
            this.grpAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leAddType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leProvinceG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leCityG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leDistrictG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDistrictList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leSuburbG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpTel)).EndInit();
            this.gpTel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnCloseInvForm;
        private DevExpress.XtraEditors.TextEdit txtCardNumber;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnGetProfile;
        private System.Windows.Forms.BindingSource bsMemberCommObject;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private System.Windows.Forms.BindingSource bsProfileResponse;
        private DevExpress.XtraEditors.TextEdit txtDOB;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTitles;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private System.Windows.Forms.BindingSource bsGenderCodes;
        private DevExpress.XtraEditors.LookUpEdit leGender;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private System.Windows.Forms.BindingSource bsLanguageCodes;
        private System.Windows.Forms.BindingSource bsProvinceList;
        private System.Windows.Forms.BindingSource bsCityList;
        private System.Windows.Forms.BindingSource bsSuburbList;
        private System.Windows.Forms.BindingSource bsAddress;
        private System.Windows.Forms.BindingSource bsAddressType;
        private System.Windows.Forms.BindingSource bsTeleType;
        private System.Windows.Forms.BindingSource bsTelephone;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit textEdit17;
        private DevExpress.XtraEditors.TextEdit txtIDNUmber;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtEMailAddress;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit textEdit27;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl grpAddress;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAddress;
        private DevExpress.XtraGrid.Columns.GridColumn coladdressType;
        private DevExpress.XtraGrid.Columns.GridColumn coladdressTypeDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colauditDate;
        private DevExpress.XtraGrid.Columns.GridColumn colauditDateSpecified;
        private DevExpress.XtraGrid.Columns.GridColumn colauditUser;
        private DevExpress.XtraGrid.Columns.GridColumn colcis;
        private DevExpress.XtraGrid.Columns.GridColumn colcisSpecified;
        private DevExpress.XtraGrid.Columns.GridColumn colcity;
        private DevExpress.XtraGrid.Columns.GridColumn colcountry;
        private DevExpress.XtraGrid.Columns.GridColumn colcountryDesc;
        private DevExpress.XtraGrid.Columns.GridColumn coldistrict;
        private DevExpress.XtraGrid.Columns.GridColumn collandmark;
        private DevExpress.XtraGrid.Columns.GridColumn colline1;
        private DevExpress.XtraGrid.Columns.GridColumn colline2;
        private DevExpress.XtraGrid.Columns.GridColumn colline3;
        private DevExpress.XtraGrid.Columns.GridColumn colmailPreference;
        private DevExpress.XtraGrid.Columns.GridColumn colmailPreferenceYN;
        private DevExpress.XtraGrid.Columns.GridColumn colmailable;
        private DevExpress.XtraGrid.Columns.GridColumn colmailableYN;
        private DevExpress.XtraGrid.Columns.GridColumn colpostalCode;
        private DevExpress.XtraGrid.Columns.GridColumn colprovince;
        private DevExpress.XtraGrid.Columns.GridColumn colreturnToSenderCount;
        private DevExpress.XtraGrid.Columns.GridColumn colsuburb;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit leProvinceG;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit leAddType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit leCityG;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit leSuburbG;
        private System.Windows.Forms.BindingSource bsDistrictList;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit leDistrictG;
        private DevExpress.XtraEditors.GroupControl gpTel;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colauditDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colauditDateSpecified1;
        private DevExpress.XtraGrid.Columns.GridColumn colauditUser1;
        private DevExpress.XtraGrid.Columns.GridColumn colcis1;
        private DevExpress.XtraGrid.Columns.GridColumn colcisSpecified1;
        private DevExpress.XtraGrid.Columns.GridColumn colcountryCode;
        private DevExpress.XtraGrid.Columns.GridColumn colphoneable;
        private DevExpress.XtraGrid.Columns.GridColumn colphoneableYN;
        private DevExpress.XtraGrid.Columns.GridColumn colsmsable;
        private DevExpress.XtraGrid.Columns.GridColumn colsmsableYN;
        private DevExpress.XtraGrid.Columns.GridColumn coltelAsString;
        private DevExpress.XtraGrid.Columns.GridColumn coltelephoneCode;
        private DevExpress.XtraGrid.Columns.GridColumn coltelephoneExtension;
        private DevExpress.XtraGrid.Columns.GridColumn coltelephoneNumber;
        private DevExpress.XtraGrid.Columns.GridColumn coltelephoneType;
        private DevExpress.XtraEditors.SimpleButton btnFromID;
        private System.ComponentModel.BackgroundWorker bgwLoadBO;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel2;
        private System.ComponentModel.BackgroundWorker bgwLoadLookup;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.PictureEdit picProfileCaptured;
        private DevExpress.XtraEditors.PictureEdit picProfileNotCaptured;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMemberType;
        private DevExpress.XtraEditors.SimpleButton btnGetStatement;
        private DevExpress.XtraEditors.TextEdit txtMember;
        private DevExpress.XtraEditors.CheckEdit chkAllowMail;
        private System.ComponentModel.BackgroundWorker bgwLoadProfile;
    }
}
