namespace ElviZo
{
    partial class frmMBBalanceCheck
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMBBalanceCheck));
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.txtCardNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtMBUsedUnits = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtMBAvailableUnits = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtMBAvailableRands = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseInvForm = new DevExpress.XtraEditors.SimpleButton();
            this.bgwGetBalance = new System.ComponentModel.BackgroundWorker();
            this.txtWMAvailableRands = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtWMAvailableUnits = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtWMUsedUnits = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.txtTotalAvailableRands = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalAvailableUnits = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtWMAccruedUnits = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtMBAccruedUnits = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.picMBOK = new DevExpress.XtraEditors.PictureEdit();
            this.picMBNotOK = new DevExpress.XtraEditors.PictureEdit();
            this.picWMNotOK = new DevExpress.XtraEditors.PictureEdit();
            this.picWMOK = new DevExpress.XtraEditors.PictureEdit();
            this.txtAGAccruedUnits = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtAGAvailableRands = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtAGAvailableUnits = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtAGUsedUnits = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.picABOK = new DevExpress.XtraEditors.PictureEdit();
            this.picABNotOK = new DevExpress.XtraEditors.PictureEdit();
            this.txtAGMembershipNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtMBMembershipNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtWMMembershipNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMBUsedUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMBAvailableUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMBAvailableRands.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWMAvailableRands.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWMAvailableUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWMUsedUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAvailableRands.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAvailableUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWMAccruedUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMBAccruedUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMBOK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMBNotOK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWMNotOK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWMOK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAGAccruedUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAGAvailableRands.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAGAvailableUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAGUsedUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picABOK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picABNotOK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAGMembershipNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMBMembershipNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWMMembershipNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(360, 45);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(118, 37);
            this.pictureEdit1.TabIndex = 14;
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.Location = new System.Drawing.Point(118, 15);
            this.txtCardNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Size = new System.Drawing.Size(360, 22);
            this.txtCardNumber.TabIndex = 20;
            this.txtCardNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNumber_KeyDown);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(37, 18);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(76, 16);
            this.labelControl6.TabIndex = 19;
            this.labelControl6.Text = "Card Number";
            // 
            // txtMBUsedUnits
            // 
            this.txtMBUsedUnits.Location = new System.Drawing.Point(360, 159);
            this.txtMBUsedUnits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMBUsedUnits.Name = "txtMBUsedUnits";
            this.txtMBUsedUnits.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtMBUsedUnits.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMBUsedUnits.Properties.ReadOnly = true;
            this.txtMBUsedUnits.Size = new System.Drawing.Size(118, 22);
            this.txtMBUsedUnits.TabIndex = 24;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(262, 163);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 16);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "Used Units";
            // 
            // txtMBAvailableUnits
            // 
            this.txtMBAvailableUnits.Location = new System.Drawing.Point(360, 191);
            this.txtMBAvailableUnits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMBAvailableUnits.Name = "txtMBAvailableUnits";
            this.txtMBAvailableUnits.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtMBAvailableUnits.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMBAvailableUnits.Properties.ReadOnly = true;
            this.txtMBAvailableUnits.Size = new System.Drawing.Size(118, 22);
            this.txtMBAvailableUnits.TabIndex = 26;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(262, 195);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(83, 16);
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "Available Units";
            // 
            // txtMBAvailableRands
            // 
            this.txtMBAvailableRands.Location = new System.Drawing.Point(360, 223);
            this.txtMBAvailableRands.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMBAvailableRands.Name = "txtMBAvailableRands";
            this.txtMBAvailableRands.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtMBAvailableRands.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMBAvailableRands.Properties.ReadOnly = true;
            this.txtMBAvailableRands.Size = new System.Drawing.Size(118, 22);
            this.txtMBAvailableRands.TabIndex = 28;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(262, 227);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(90, 16);
            this.labelControl4.TabIndex = 27;
            this.labelControl4.Text = "Available Rands";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnCloseInvForm);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 324);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(732, 34);
            this.panelControl1.TabIndex = 29;
            // 
            // btnPrint
            // 
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(636, 2);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(94, 30);
            this.btnPrint.TabIndex = 50;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCloseInvForm
            // 
            this.btnCloseInvForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCloseInvForm.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCloseInvForm.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseInvForm.Image")));
            this.btnCloseInvForm.Location = new System.Drawing.Point(2, 2);
            this.btnCloseInvForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCloseInvForm.Name = "btnCloseInvForm";
            this.btnCloseInvForm.Size = new System.Drawing.Size(87, 30);
            this.btnCloseInvForm.TabIndex = 9;
            this.btnCloseInvForm.Text = "Close";
            this.btnCloseInvForm.Click += new System.EventHandler(this.btnCloseInvForm_Click);
            // 
            // bgwGetBalance
            // 
            this.bgwGetBalance.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwGetBalance_DoWork);
            this.bgwGetBalance.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwGetBalance_RunWorkerCompleted);
            // 
            // txtWMAvailableRands
            // 
            this.txtWMAvailableRands.Location = new System.Drawing.Point(602, 223);
            this.txtWMAvailableRands.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWMAvailableRands.Name = "txtWMAvailableRands";
            this.txtWMAvailableRands.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtWMAvailableRands.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWMAvailableRands.Properties.ReadOnly = true;
            this.txtWMAvailableRands.Size = new System.Drawing.Size(118, 22);
            this.txtWMAvailableRands.TabIndex = 35;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(504, 227);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(90, 16);
            this.labelControl5.TabIndex = 34;
            this.labelControl5.Text = "Available Rands";
            // 
            // txtWMAvailableUnits
            // 
            this.txtWMAvailableUnits.Location = new System.Drawing.Point(602, 191);
            this.txtWMAvailableUnits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWMAvailableUnits.Name = "txtWMAvailableUnits";
            this.txtWMAvailableUnits.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtWMAvailableUnits.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWMAvailableUnits.Properties.ReadOnly = true;
            this.txtWMAvailableUnits.Size = new System.Drawing.Size(118, 22);
            this.txtWMAvailableUnits.TabIndex = 33;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(504, 195);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(83, 16);
            this.labelControl7.TabIndex = 32;
            this.labelControl7.Text = "Available Units";
            // 
            // txtWMUsedUnits
            // 
            this.txtWMUsedUnits.Location = new System.Drawing.Point(602, 159);
            this.txtWMUsedUnits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWMUsedUnits.Name = "txtWMUsedUnits";
            this.txtWMUsedUnits.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtWMUsedUnits.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWMUsedUnits.Properties.ReadOnly = true;
            this.txtWMUsedUnits.Size = new System.Drawing.Size(118, 22);
            this.txtWMUsedUnits.TabIndex = 31;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(504, 163);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 16);
            this.labelControl8.TabIndex = 30;
            this.labelControl8.Text = "Used Units";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(602, 45);
            this.pictureEdit2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit2.Size = new System.Drawing.Size(118, 37);
            this.pictureEdit2.TabIndex = 38;
            // 
            // txtTotalAvailableRands
            // 
            this.txtTotalAvailableRands.Location = new System.Drawing.Point(602, 287);
            this.txtTotalAvailableRands.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalAvailableRands.Name = "txtTotalAvailableRands";
            this.txtTotalAvailableRands.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtTotalAvailableRands.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalAvailableRands.Properties.ReadOnly = true;
            this.txtTotalAvailableRands.Size = new System.Drawing.Size(118, 22);
            this.txtTotalAvailableRands.TabIndex = 42;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(473, 291);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(123, 16);
            this.labelControl9.TabIndex = 41;
            this.labelControl9.Text = "Total Available Rands";
            // 
            // txtTotalAvailableUnits
            // 
            this.txtTotalAvailableUnits.Location = new System.Drawing.Point(602, 255);
            this.txtTotalAvailableUnits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalAvailableUnits.Name = "txtTotalAvailableUnits";
            this.txtTotalAvailableUnits.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtTotalAvailableUnits.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalAvailableUnits.Properties.ReadOnly = true;
            this.txtTotalAvailableUnits.Size = new System.Drawing.Size(118, 22);
            this.txtTotalAvailableUnits.TabIndex = 40;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(480, 259);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(116, 16);
            this.labelControl10.TabIndex = 39;
            this.labelControl10.Text = "Total Available Units";
            // 
            // txtWMAccruedUnits
            // 
            this.txtWMAccruedUnits.Location = new System.Drawing.Point(602, 127);
            this.txtWMAccruedUnits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWMAccruedUnits.Name = "txtWMAccruedUnits";
            this.txtWMAccruedUnits.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtWMAccruedUnits.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWMAccruedUnits.Properties.ReadOnly = true;
            this.txtWMAccruedUnits.Size = new System.Drawing.Size(118, 22);
            this.txtWMAccruedUnits.TabIndex = 46;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(504, 131);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(78, 16);
            this.labelControl11.TabIndex = 45;
            this.labelControl11.Text = "Accrued Units";
            // 
            // txtMBAccruedUnits
            // 
            this.txtMBAccruedUnits.Location = new System.Drawing.Point(360, 127);
            this.txtMBAccruedUnits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMBAccruedUnits.Name = "txtMBAccruedUnits";
            this.txtMBAccruedUnits.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtMBAccruedUnits.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMBAccruedUnits.Properties.ReadOnly = true;
            this.txtMBAccruedUnits.Size = new System.Drawing.Size(118, 22);
            this.txtMBAccruedUnits.TabIndex = 44;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(262, 131);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(78, 16);
            this.labelControl12.TabIndex = 43;
            this.labelControl12.Text = "Accrued Units";
            // 
            // picMBOK
            // 
            this.picMBOK.EditValue = resources.GetObject("picMBOK.EditValue");
            this.picMBOK.Location = new System.Drawing.Point(321, 45);
            this.picMBOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picMBOK.Name = "picMBOK";
            this.picMBOK.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picMBOK.Properties.Appearance.Options.UseBackColor = true;
            this.picMBOK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picMBOK.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picMBOK.Size = new System.Drawing.Size(31, 33);
            this.picMBOK.TabIndex = 49;
            this.picMBOK.Visible = false;
            // 
            // picMBNotOK
            // 
            this.picMBNotOK.EditValue = resources.GetObject("picMBNotOK.EditValue");
            this.picMBNotOK.Location = new System.Drawing.Point(321, 45);
            this.picMBNotOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picMBNotOK.Name = "picMBNotOK";
            this.picMBNotOK.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picMBNotOK.Properties.Appearance.Options.UseBackColor = true;
            this.picMBNotOK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picMBNotOK.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picMBNotOK.Size = new System.Drawing.Size(31, 33);
            this.picMBNotOK.TabIndex = 50;
            this.picMBNotOK.Visible = false;
            // 
            // picWMNotOK
            // 
            this.picWMNotOK.EditValue = resources.GetObject("picWMNotOK.EditValue");
            this.picWMNotOK.Location = new System.Drawing.Point(564, 45);
            this.picWMNotOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picWMNotOK.Name = "picWMNotOK";
            this.picWMNotOK.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picWMNotOK.Properties.Appearance.Options.UseBackColor = true;
            this.picWMNotOK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picWMNotOK.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picWMNotOK.Size = new System.Drawing.Size(31, 33);
            this.picWMNotOK.TabIndex = 51;
            this.picWMNotOK.Visible = false;
            // 
            // picWMOK
            // 
            this.picWMOK.EditValue = resources.GetObject("picWMOK.EditValue");
            this.picWMOK.Location = new System.Drawing.Point(564, 45);
            this.picWMOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picWMOK.Name = "picWMOK";
            this.picWMOK.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picWMOK.Properties.Appearance.Options.UseBackColor = true;
            this.picWMOK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picWMOK.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picWMOK.Size = new System.Drawing.Size(31, 33);
            this.picWMOK.TabIndex = 52;
            this.picWMOK.Visible = false;
            // 
            // txtAGAccruedUnits
            // 
            this.txtAGAccruedUnits.Location = new System.Drawing.Point(118, 127);
            this.txtAGAccruedUnits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAGAccruedUnits.Name = "txtAGAccruedUnits";
            this.txtAGAccruedUnits.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtAGAccruedUnits.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAGAccruedUnits.Properties.ReadOnly = true;
            this.txtAGAccruedUnits.Size = new System.Drawing.Size(118, 22);
            this.txtAGAccruedUnits.TabIndex = 61;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(20, 131);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(78, 16);
            this.labelControl13.TabIndex = 60;
            this.labelControl13.Text = "Accrued Units";
            // 
            // txtAGAvailableRands
            // 
            this.txtAGAvailableRands.Location = new System.Drawing.Point(118, 223);
            this.txtAGAvailableRands.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAGAvailableRands.Name = "txtAGAvailableRands";
            this.txtAGAvailableRands.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtAGAvailableRands.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAGAvailableRands.Properties.ReadOnly = true;
            this.txtAGAvailableRands.Size = new System.Drawing.Size(118, 22);
            this.txtAGAvailableRands.TabIndex = 59;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(20, 227);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(90, 16);
            this.labelControl14.TabIndex = 58;
            this.labelControl14.Text = "Available Rands";
            // 
            // txtAGAvailableUnits
            // 
            this.txtAGAvailableUnits.Location = new System.Drawing.Point(118, 191);
            this.txtAGAvailableUnits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAGAvailableUnits.Name = "txtAGAvailableUnits";
            this.txtAGAvailableUnits.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtAGAvailableUnits.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAGAvailableUnits.Properties.ReadOnly = true;
            this.txtAGAvailableUnits.Size = new System.Drawing.Size(118, 22);
            this.txtAGAvailableUnits.TabIndex = 57;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(20, 195);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(83, 16);
            this.labelControl15.TabIndex = 56;
            this.labelControl15.Text = "Available Units";
            // 
            // txtAGUsedUnits
            // 
            this.txtAGUsedUnits.Location = new System.Drawing.Point(118, 159);
            this.txtAGUsedUnits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAGUsedUnits.Name = "txtAGUsedUnits";
            this.txtAGUsedUnits.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtAGUsedUnits.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAGUsedUnits.Properties.ReadOnly = true;
            this.txtAGUsedUnits.Size = new System.Drawing.Size(118, 22);
            this.txtAGUsedUnits.TabIndex = 55;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(20, 163);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 16);
            this.labelControl16.TabIndex = 54;
            this.labelControl16.Text = "Used Units";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(118, 45);
            this.pictureEdit3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit3.Size = new System.Drawing.Size(104, 37);
            this.pictureEdit3.TabIndex = 53;
            // 
            // picABOK
            // 
            this.picABOK.EditValue = resources.GetObject("picABOK.EditValue");
            this.picABOK.Location = new System.Drawing.Point(79, 45);
            this.picABOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picABOK.Name = "picABOK";
            this.picABOK.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picABOK.Properties.Appearance.Options.UseBackColor = true;
            this.picABOK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picABOK.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picABOK.Size = new System.Drawing.Size(31, 33);
            this.picABOK.TabIndex = 62;
            this.picABOK.Visible = false;
            // 
            // picABNotOK
            // 
            this.picABNotOK.EditValue = resources.GetObject("picABNotOK.EditValue");
            this.picABNotOK.Location = new System.Drawing.Point(79, 45);
            this.picABNotOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picABNotOK.Name = "picABNotOK";
            this.picABNotOK.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picABNotOK.Properties.Appearance.Options.UseBackColor = true;
            this.picABNotOK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picABNotOK.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picABNotOK.Size = new System.Drawing.Size(31, 33);
            this.picABNotOK.TabIndex = 63;
            this.picABNotOK.Visible = false;
            // 
            // txtAGMembershipNumber
            // 
            this.txtAGMembershipNumber.Location = new System.Drawing.Point(118, 90);
            this.txtAGMembershipNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAGMembershipNumber.Name = "txtAGMembershipNumber";
            this.txtAGMembershipNumber.Size = new System.Drawing.Size(118, 22);
            this.txtAGMembershipNumber.TabIndex = 65;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(20, 93);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(96, 16);
            this.labelControl17.TabIndex = 64;
            this.labelControl17.Text = "Member Number";
            // 
            // txtMBMembershipNumber
            // 
            this.txtMBMembershipNumber.Location = new System.Drawing.Point(360, 90);
            this.txtMBMembershipNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMBMembershipNumber.Name = "txtMBMembershipNumber";
            this.txtMBMembershipNumber.Size = new System.Drawing.Size(118, 22);
            this.txtMBMembershipNumber.TabIndex = 67;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(262, 93);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(96, 16);
            this.labelControl18.TabIndex = 66;
            this.labelControl18.Text = "Member Number";
            // 
            // txtWMMembershipNumber
            // 
            this.txtWMMembershipNumber.Location = new System.Drawing.Point(602, 90);
            this.txtWMMembershipNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWMMembershipNumber.Name = "txtWMMembershipNumber";
            this.txtWMMembershipNumber.Size = new System.Drawing.Size(118, 22);
            this.txtWMMembershipNumber.TabIndex = 69;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(504, 93);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(96, 16);
            this.labelControl19.TabIndex = 68;
            this.labelControl19.Text = "Member Number";
            // 
            // frmMBBalanceCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 358);
            this.ControlBox = false;
            this.Controls.Add(this.txtWMMembershipNumber);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.txtMBMembershipNumber);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.txtAGMembershipNumber);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.txtAGAccruedUnits);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.txtAGAvailableRands);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.txtAGAvailableUnits);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.txtAGUsedUnits);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.picABNotOK);
            this.Controls.Add(this.picWMOK);
            this.Controls.Add(this.picWMNotOK);
            this.Controls.Add(this.txtWMAccruedUnits);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.txtMBAccruedUnits);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.txtTotalAvailableRands);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txtTotalAvailableUnits);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.txtWMAvailableRands);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtWMAvailableUnits);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtWMUsedUnits);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.txtMBAvailableRands);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtMBAvailableUnits);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtMBUsedUnits);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtCardNumber);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.picMBNotOK);
            this.Controls.Add(this.picABOK);
            this.Controls.Add(this.picMBOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmMBBalanceCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loyalty Balance Check";
            this.Load += new System.EventHandler(this.frmMBBalanceCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMBUsedUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMBAvailableUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMBAvailableRands.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtWMAvailableRands.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWMAvailableUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWMUsedUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAvailableRands.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAvailableUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWMAccruedUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMBAccruedUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMBOK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMBNotOK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWMNotOK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWMOK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAGAccruedUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAGAvailableRands.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAGAvailableUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAGUsedUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picABOK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picABNotOK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAGMembershipNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMBMembershipNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWMMembershipNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.TextEdit txtCardNumber;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtMBUsedUnits;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtMBAvailableUnits;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtMBAvailableRands;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        public DevExpress.XtraEditors.SimpleButton btnCloseInvForm;
        private System.ComponentModel.BackgroundWorker bgwGetBalance;
        private DevExpress.XtraEditors.TextEdit txtWMAvailableRands;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtWMAvailableUnits;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtWMUsedUnits;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.TextEdit txtTotalAvailableRands;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtTotalAvailableUnits;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtWMAccruedUnits;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtMBAccruedUnits;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.PictureEdit picMBOK;
        private DevExpress.XtraEditors.PictureEdit picMBNotOK;
        private DevExpress.XtraEditors.PictureEdit picWMNotOK;
        private DevExpress.XtraEditors.PictureEdit picWMOK;
        private DevExpress.XtraEditors.TextEdit txtAGAccruedUnits;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtAGAvailableRands;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtAGAvailableUnits;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtAGUsedUnits;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit picABOK;
        private DevExpress.XtraEditors.PictureEdit picABNotOK;
        private DevExpress.XtraEditors.TextEdit txtAGMembershipNumber;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtMBMembershipNumber;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtWMMembershipNumber;
        private DevExpress.XtraEditors.LabelControl labelControl19;
    }
}
