namespace ElviZo
{
    partial class frmLateRedemption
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLateRedemption));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtReceiptNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit16 = new DevExpress.XtraEditors.TextEdit();
            this.bsPayment = new System.Windows.Forms.BindingSource();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit15 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit14 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtLoyaltyAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit12 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnRedeem = new DevExpress.XtraEditors.SimpleButton();
            this.txtMembershipNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.rgPM = new DevExpress.XtraEditors.RadioGroup();
            this.picWMOK = new DevExpress.XtraEditors.PictureEdit();
            this.picWMNotOK = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.picMBOK = new DevExpress.XtraEditors.PictureEdit();
            this.picMBNotOK = new DevExpress.XtraEditors.PictureEdit();
            this.txtTotalAvailableRands = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalAvailableUnits = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txtWMAvailableRands = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtWMAvailableUnits = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txtMBAvailableRands = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txtMBAvailableUnits = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiptNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoyaltyAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMembershipNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWMOK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWMNotOK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMBOK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMBNotOK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAvailableRands.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAvailableUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWMAvailableRands.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWMAvailableUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMBAvailableRands.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMBAvailableUnits.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 555);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl1.Size = new System.Drawing.Size(518, 34);
            this.panelControl1.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(3, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 28);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtReceiptNumber
            // 
            this.txtReceiptNumber.Location = new System.Drawing.Point(119, 15);
            this.txtReceiptNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReceiptNumber.Name = "txtReceiptNumber";
            this.txtReceiptNumber.Size = new System.Drawing.Size(147, 22);
            this.txtReceiptNumber.TabIndex = 5;
            this.txtReceiptNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReceiptNumber_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 18);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 16);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Receipt Number:";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(322, 306);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(43, 16);
            this.labelControl16.TabIndex = 64;
            this.labelControl16.Text = "Change";
            // 
            // textEdit16
            // 
            this.textEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPayment, "Change", true));
            this.textEdit16.EditValue = "0.00";
            this.textEdit16.Location = new System.Drawing.Point(372, 303);
            this.textEdit16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit16.Name = "textEdit16";
            this.textEdit16.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit16.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit16.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit16.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit16.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit16.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit16.Properties.ReadOnly = true;
            this.textEdit16.Size = new System.Drawing.Size(104, 22);
            this.textEdit16.TabIndex = 63;
            // 
            // bsPayment
            // 
            this.bsPayment.DataSource = typeof(MelvinixDataLib.Payment);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(40, 242);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(74, 16);
            this.labelControl15.TabIndex = 62;
            this.labelControl15.Text = "Cash Drawer";
            // 
            // textEdit15
            // 
            this.textEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPayment, "CashDrawer", true));
            this.textEdit15.Location = new System.Drawing.Point(119, 239);
            this.textEdit15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit15.Name = "textEdit15";
            this.textEdit15.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit15.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit15.Properties.ReadOnly = true;
            this.textEdit15.Size = new System.Drawing.Size(147, 22);
            this.textEdit15.TabIndex = 61;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(98, 210);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(17, 16);
            this.labelControl14.TabIndex = 60;
            this.labelControl14.Text = "Till";
            // 
            // textEdit14
            // 
            this.textEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPayment, "TillNo", true));
            this.textEdit14.Location = new System.Drawing.Point(119, 207);
            this.textEdit14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit14.Name = "textEdit14";
            this.textEdit14.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit14.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit14.Properties.ReadOnly = true;
            this.textEdit14.Size = new System.Drawing.Size(147, 22);
            this.textEdit14.TabIndex = 59;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(294, 274);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(70, 16);
            this.labelControl13.TabIndex = 58;
            this.labelControl13.Text = "Loyalty Card";
            // 
            // txtLoyaltyAmount
            // 
            this.txtLoyaltyAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPayment, "Loyalty", true));
            this.txtLoyaltyAmount.EditValue = "0.00";
            this.txtLoyaltyAmount.Location = new System.Drawing.Point(372, 271);
            this.txtLoyaltyAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtLoyaltyAmount.Name = "txtLoyaltyAmount";
            this.txtLoyaltyAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtLoyaltyAmount.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.txtLoyaltyAmount.Properties.Appearance.Options.UseFont = true;
            this.txtLoyaltyAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtLoyaltyAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLoyaltyAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtLoyaltyAmount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtLoyaltyAmount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtLoyaltyAmount.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtLoyaltyAmount.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtLoyaltyAmount.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtLoyaltyAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLoyaltyAmount.Properties.EditFormat.FormatString = "{0:N2}";
            this.txtLoyaltyAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLoyaltyAmount.Size = new System.Drawing.Size(104, 24);
            this.txtLoyaltyAmount.TabIndex = 57;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(287, 242);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(80, 16);
            this.labelControl12.TabIndex = 56;
            this.labelControl12.Text = "Bank Transfer";
            // 
            // textEdit12
            // 
            this.textEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPayment, "BankTransfer", true));
            this.textEdit12.EditValue = "0.00";
            this.textEdit12.Location = new System.Drawing.Point(372, 239);
            this.textEdit12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit12.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit12.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit12.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit12.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit12.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit12.Properties.ReadOnly = true;
            this.textEdit12.Size = new System.Drawing.Size(104, 22);
            this.textEdit12.TabIndex = 55;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(315, 210);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(50, 16);
            this.labelControl11.TabIndex = 54;
            this.labelControl11.Text = "Gift Card";
            // 
            // textEdit11
            // 
            this.textEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPayment, "Voucher", true));
            this.textEdit11.EditValue = "0.00";
            this.textEdit11.Location = new System.Drawing.Point(372, 207);
            this.textEdit11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit11.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit11.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit11.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit11.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit11.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit11.Properties.ReadOnly = true;
            this.textEdit11.Size = new System.Drawing.Size(104, 22);
            this.textEdit11.TabIndex = 53;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(301, 178);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(65, 16);
            this.labelControl10.TabIndex = 52;
            this.labelControl10.Text = "Credit Card";
            // 
            // textEdit10
            // 
            this.textEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPayment, "CreditCard", true));
            this.textEdit10.EditValue = "0.00";
            this.textEdit10.Location = new System.Drawing.Point(372, 175);
            this.textEdit10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit10.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit10.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit10.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit10.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit10.Properties.ReadOnly = true;
            this.textEdit10.Size = new System.Drawing.Size(104, 22);
            this.textEdit10.TabIndex = 51;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(322, 146);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 16);
            this.labelControl9.TabIndex = 50;
            this.labelControl9.Text = "Cheque";
            // 
            // textEdit9
            // 
            this.textEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPayment, "Cheque", true));
            this.textEdit9.EditValue = "0.00";
            this.textEdit9.Location = new System.Drawing.Point(372, 143);
            this.textEdit9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit9.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit9.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit9.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit9.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit9.Properties.ReadOnly = true;
            this.textEdit9.Size = new System.Drawing.Size(104, 22);
            this.textEdit9.TabIndex = 49;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(337, 114);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(28, 16);
            this.labelControl8.TabIndex = 48;
            this.labelControl8.Text = "Cash";
            // 
            // textEdit8
            // 
            this.textEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPayment, "Cash", true));
            this.textEdit8.EditValue = "0.00";
            this.textEdit8.Location = new System.Drawing.Point(372, 111);
            this.textEdit8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit8.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit8.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit8.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit8.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit8.Properties.ReadOnly = true;
            this.textEdit8.Size = new System.Drawing.Size(104, 22);
            this.textEdit8.TabIndex = 47;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(296, 82);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(70, 16);
            this.labelControl7.TabIndex = 46;
            this.labelControl7.Text = "Amount Due";
            // 
            // textEdit7
            // 
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPayment, "AmountDue", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0", "N2"));
            this.textEdit7.EditValue = "0.00";
            this.textEdit7.Location = new System.Drawing.Point(372, 79);
            this.textEdit7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit7.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit7.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit7.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit7.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.textEdit7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit7.Properties.ReadOnly = true;
            this.textEdit7.Size = new System.Drawing.Size(104, 22);
            this.textEdit7.TabIndex = 45;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(86, 178);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(26, 16);
            this.labelControl6.TabIndex = 44;
            this.labelControl6.Text = "User";
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPayment, "User", true));
            this.textEdit6.Location = new System.Drawing.Point(119, 175);
            this.textEdit6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit6.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit6.Properties.ReadOnly = true;
            this.textEdit6.Size = new System.Drawing.Size(147, 22);
            this.textEdit6.TabIndex = 43;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(31, 146);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(81, 16);
            this.labelControl5.TabIndex = 42;
            this.labelControl5.Text = "Payment Type";
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPayment, "Payment_Type", true));
            this.textEdit5.Location = new System.Drawing.Point(119, 143);
            this.textEdit5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit5.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new System.Drawing.Size(147, 22);
            this.textEdit5.TabIndex = 41;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(58, 50);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 16);
            this.labelControl4.TabIndex = 40;
            this.labelControl4.Text = "Customer";
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPayment, "CustomerName", true));
            this.textEdit4.Location = new System.Drawing.Point(119, 47);
            this.textEdit4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit4.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(357, 22);
            this.textEdit4.TabIndex = 39;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 114);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(89, 16);
            this.labelControl3.TabIndex = 38;
            this.labelControl3.Text = "Invoice Number";
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPayment, "InvoiceNumber", true));
            this.textEdit3.Location = new System.Drawing.Point(119, 111);
            this.textEdit3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(147, 22);
            this.textEdit3.TabIndex = 37;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(33, 82);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(79, 16);
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "Payment Date";
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPayment, "PaymentDate", true));
            this.textEdit2.Location = new System.Drawing.Point(119, 79);
            this.textEdit2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(147, 22);
            this.textEdit2.TabIndex = 35;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtTotalAvailableRands);
            this.panelControl2.Controls.Add(this.labelControl22);
            this.panelControl2.Controls.Add(this.txtTotalAvailableUnits);
            this.panelControl2.Controls.Add(this.labelControl23);
            this.panelControl2.Controls.Add(this.txtWMAvailableRands);
            this.panelControl2.Controls.Add(this.labelControl24);
            this.panelControl2.Controls.Add(this.txtWMAvailableUnits);
            this.panelControl2.Controls.Add(this.labelControl25);
            this.panelControl2.Controls.Add(this.txtMBAvailableRands);
            this.panelControl2.Controls.Add(this.labelControl26);
            this.panelControl2.Controls.Add(this.txtMBAvailableUnits);
            this.panelControl2.Controls.Add(this.labelControl27);
            this.panelControl2.Controls.Add(this.picWMOK);
            this.panelControl2.Controls.Add(this.picWMNotOK);
            this.panelControl2.Controls.Add(this.pictureEdit2);
            this.panelControl2.Controls.Add(this.pictureEdit1);
            this.panelControl2.Controls.Add(this.picMBOK);
            this.panelControl2.Controls.Add(this.picMBNotOK);
            this.panelControl2.Controls.Add(this.btnRedeem);
            this.panelControl2.Controls.Add(this.txtMembershipNumber);
            this.panelControl2.Controls.Add(this.labelControl18);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 332);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(518, 223);
            this.panelControl2.TabIndex = 67;
            // 
            // btnRedeem
            // 
            this.btnRedeem.Image = ((System.Drawing.Image)(resources.GetObject("btnRedeem.Image")));
            this.btnRedeem.Location = new System.Drawing.Point(248, 187);
            this.btnRedeem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRedeem.Name = "btnRedeem";
            this.btnRedeem.Size = new System.Drawing.Size(104, 28);
            this.btnRedeem.TabIndex = 71;
            this.btnRedeem.Text = "Redeem";
            this.btnRedeem.Visible = false;
            this.btnRedeem.Click += new System.EventHandler(this.btnRedeem_Click);
            // 
            // txtMembershipNumber
            // 
            this.txtMembershipNumber.Location = new System.Drawing.Point(87, 190);
            this.txtMembershipNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMembershipNumber.Name = "txtMembershipNumber";
            this.txtMembershipNumber.Size = new System.Drawing.Size(147, 22);
            this.txtMembershipNumber.TabIndex = 68;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(87, 166);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(101, 16);
            this.labelControl18.TabIndex = 67;
            this.labelControl18.Text = "Member Number:";
            // 
            // rgPM
            // 
            this.rgPM.Location = new System.Drawing.Point(483, 106);
            this.rgPM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rgPM.Name = "rgPM";
            this.rgPM.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgPM.Properties.Appearance.Options.UseBackColor = true;
            this.rgPM.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgPM.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(),
            new DevExpress.XtraEditors.Controls.RadioGroupItem()});
            this.rgPM.Size = new System.Drawing.Size(30, 171);
            this.rgPM.TabIndex = 68;
            this.rgPM.SelectedIndexChanged += new System.EventHandler(this.rgPM_SelectedIndexChanged);
            // 
            // picWMOK
            // 
            this.picWMOK.EditValue = resources.GetObject("picWMOK.EditValue");
            this.picWMOK.Location = new System.Drawing.Point(320, 6);
            this.picWMOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picWMOK.Name = "picWMOK";
            this.picWMOK.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picWMOK.Properties.Appearance.Options.UseBackColor = true;
            this.picWMOK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picWMOK.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picWMOK.Size = new System.Drawing.Size(31, 33);
            this.picWMOK.TabIndex = 81;
            this.picWMOK.Visible = false;
            // 
            // picWMNotOK
            // 
            this.picWMNotOK.EditValue = resources.GetObject("picWMNotOK.EditValue");
            this.picWMNotOK.Location = new System.Drawing.Point(320, 6);
            this.picWMNotOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picWMNotOK.Name = "picWMNotOK";
            this.picWMNotOK.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picWMNotOK.Properties.Appearance.Options.UseBackColor = true;
            this.picWMNotOK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picWMNotOK.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picWMNotOK.Size = new System.Drawing.Size(31, 33);
            this.picWMNotOK.TabIndex = 80;
            this.picWMNotOK.Visible = false;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(358, 6);
            this.pictureEdit2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit2.Size = new System.Drawing.Size(118, 37);
            this.pictureEdit2.TabIndex = 77;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(116, 6);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(118, 37);
            this.pictureEdit1.TabIndex = 76;
            // 
            // picMBOK
            // 
            this.picMBOK.EditValue = resources.GetObject("picMBOK.EditValue");
            this.picMBOK.Location = new System.Drawing.Point(77, 6);
            this.picMBOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picMBOK.Name = "picMBOK";
            this.picMBOK.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picMBOK.Properties.Appearance.Options.UseBackColor = true;
            this.picMBOK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picMBOK.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picMBOK.Size = new System.Drawing.Size(31, 33);
            this.picMBOK.TabIndex = 78;
            this.picMBOK.Visible = false;
            // 
            // picMBNotOK
            // 
            this.picMBNotOK.EditValue = resources.GetObject("picMBNotOK.EditValue");
            this.picMBNotOK.Location = new System.Drawing.Point(77, 6);
            this.picMBNotOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picMBNotOK.Name = "picMBNotOK";
            this.picMBNotOK.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picMBNotOK.Properties.Appearance.Options.UseBackColor = true;
            this.picMBNotOK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picMBNotOK.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picMBNotOK.Size = new System.Drawing.Size(31, 33);
            this.picMBNotOK.TabIndex = 79;
            this.picMBNotOK.Visible = false;
            // 
            // txtTotalAvailableRands
            // 
            this.txtTotalAvailableRands.Location = new System.Drawing.Point(358, 147);
            this.txtTotalAvailableRands.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalAvailableRands.Name = "txtTotalAvailableRands";
            this.txtTotalAvailableRands.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtTotalAvailableRands.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalAvailableRands.Properties.ReadOnly = true;
            this.txtTotalAvailableRands.Size = new System.Drawing.Size(118, 22);
            this.txtTotalAvailableRands.TabIndex = 93;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(229, 151);
            this.labelControl22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(123, 16);
            this.labelControl22.TabIndex = 92;
            this.labelControl22.Text = "Total Available Rands";
            // 
            // txtTotalAvailableUnits
            // 
            this.txtTotalAvailableUnits.Location = new System.Drawing.Point(358, 115);
            this.txtTotalAvailableUnits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalAvailableUnits.Name = "txtTotalAvailableUnits";
            this.txtTotalAvailableUnits.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtTotalAvailableUnits.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalAvailableUnits.Properties.ReadOnly = true;
            this.txtTotalAvailableUnits.Size = new System.Drawing.Size(118, 22);
            this.txtTotalAvailableUnits.TabIndex = 91;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(236, 119);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(116, 16);
            this.labelControl23.TabIndex = 90;
            this.labelControl23.Text = "Total Available Units";
            // 
            // txtWMAvailableRands
            // 
            this.txtWMAvailableRands.Location = new System.Drawing.Point(358, 83);
            this.txtWMAvailableRands.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWMAvailableRands.Name = "txtWMAvailableRands";
            this.txtWMAvailableRands.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtWMAvailableRands.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWMAvailableRands.Properties.ReadOnly = true;
            this.txtWMAvailableRands.Size = new System.Drawing.Size(118, 22);
            this.txtWMAvailableRands.TabIndex = 89;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(260, 87);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(90, 16);
            this.labelControl24.TabIndex = 88;
            this.labelControl24.Text = "Available Rands";
            // 
            // txtWMAvailableUnits
            // 
            this.txtWMAvailableUnits.Location = new System.Drawing.Point(358, 51);
            this.txtWMAvailableUnits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWMAvailableUnits.Name = "txtWMAvailableUnits";
            this.txtWMAvailableUnits.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtWMAvailableUnits.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWMAvailableUnits.Properties.ReadOnly = true;
            this.txtWMAvailableUnits.Size = new System.Drawing.Size(118, 22);
            this.txtWMAvailableUnits.TabIndex = 87;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(260, 55);
            this.labelControl25.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(83, 16);
            this.labelControl25.TabIndex = 86;
            this.labelControl25.Text = "Available Units";
            // 
            // txtMBAvailableRands
            // 
            this.txtMBAvailableRands.Location = new System.Drawing.Point(116, 83);
            this.txtMBAvailableRands.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMBAvailableRands.Name = "txtMBAvailableRands";
            this.txtMBAvailableRands.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtMBAvailableRands.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMBAvailableRands.Properties.ReadOnly = true;
            this.txtMBAvailableRands.Size = new System.Drawing.Size(118, 22);
            this.txtMBAvailableRands.TabIndex = 85;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(18, 87);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(90, 16);
            this.labelControl26.TabIndex = 84;
            this.labelControl26.Text = "Available Rands";
            // 
            // txtMBAvailableUnits
            // 
            this.txtMBAvailableUnits.Location = new System.Drawing.Point(116, 51);
            this.txtMBAvailableUnits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMBAvailableUnits.Name = "txtMBAvailableUnits";
            this.txtMBAvailableUnits.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtMBAvailableUnits.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMBAvailableUnits.Properties.ReadOnly = true;
            this.txtMBAvailableUnits.Size = new System.Drawing.Size(118, 22);
            this.txtMBAvailableUnits.TabIndex = 83;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(18, 55);
            this.labelControl27.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(83, 16);
            this.labelControl27.TabIndex = 82;
            this.labelControl27.Text = "Available Units";
            // 
            // frmLateRedemption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 589);
            this.ControlBox = false;
            this.Controls.Add(this.rgPM);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.textEdit16);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.textEdit15);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.textEdit14);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.txtLoyaltyAmount);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.textEdit12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.textEdit11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.textEdit10);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.textEdit9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.textEdit8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textEdit7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textEdit6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEdit5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEdit4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit2);
            this.Controls.Add(this.txtReceiptNumber);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmLateRedemption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Late Redemption";
            this.Load += new System.EventHandler(this.frmLateRedemption_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiptNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoyaltyAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMembershipNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWMOK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWMNotOK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMBOK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMBNotOK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAvailableRands.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAvailableUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWMAvailableRands.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWMAvailableUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMBAvailableRands.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMBAvailableUnits.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.TextEdit txtReceiptNumber;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource bsPayment;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEdit15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtLoyaltyAmount;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtMembershipNumber;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SimpleButton btnRedeem;
        private DevExpress.XtraEditors.RadioGroup rgPM;
        private DevExpress.XtraEditors.PictureEdit picWMOK;
        private DevExpress.XtraEditors.PictureEdit picWMNotOK;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit picMBOK;
        private DevExpress.XtraEditors.PictureEdit picMBNotOK;
        private DevExpress.XtraEditors.TextEdit txtTotalAvailableRands;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit txtTotalAvailableUnits;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txtWMAvailableRands;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit txtWMAvailableUnits;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit txtMBAvailableRands;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit txtMBAvailableUnits;
        private DevExpress.XtraEditors.LabelControl labelControl27;
    }
}
