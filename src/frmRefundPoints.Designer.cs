namespace ElviZo
{
    partial class frmRefundPoints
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRefundPoints));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnDeductAmount = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.bsMBTransaction = new System.Windows.Forms.BindingSource();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtMembershipNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtTransactionDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtLoyaltyAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.txtMBAvailableRands = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtWMAvailableRands = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.bgwGetBalance = new System.ComponentModel.BackgroundWorker();
            this.txtAGAvailableRands = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblPercentage = new DevExpress.XtraEditors.LabelControl();
            this.seDeductAmount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtLoyaltyPoint = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMBTransaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMembershipNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoyaltyAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMBAvailableRands.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWMAvailableRands.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAGAvailableRands.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDeductAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoyaltyPoint.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnDeductAmount);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 339);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl1.Size = new System.Drawing.Size(269, 28);
            this.panelControl1.TabIndex = 2;
            // 
            // btnDeductAmount
            // 
            this.btnDeductAmount.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDeductAmount.Image = ((System.Drawing.Image)(resources.GetObject("btnDeductAmount.Image")));
            this.btnDeductAmount.Location = new System.Drawing.Point(153, 3);
            this.btnDeductAmount.Name = "btnDeductAmount";
            this.btnDeductAmount.Size = new System.Drawing.Size(113, 22);
            this.btnDeductAmount.TabIndex = 113;
            this.btnDeductAmount.Text = "Deduct Amount";
            this.btnDeductAmount.Click += new System.EventHandler(this.btnDeductAmount_Click);
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(3, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 22);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(48, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 90;
            this.labelControl1.Text = "Customer";
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMBTransaction, "CustomerNumber", true));
            this.textEdit4.Location = new System.Drawing.Point(100, 10);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit4.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(81, 20);
            this.textEdit4.TabIndex = 89;
            // 
            // bsMBTransaction
            // 
            this.bsMBTransaction.DataSource = typeof(ElviZo.MBTransaction);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(18, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 13);
            this.labelControl3.TabIndex = 92;
            this.labelControl3.Text = "Invoice Number";
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMBTransaction, "InvoiceNumber", true));
            this.textEdit3.Location = new System.Drawing.Point(100, 36);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(81, 20);
            this.textEdit3.TabIndex = 91;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 116);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(82, 13);
            this.labelControl4.TabIndex = 94;
            this.labelControl4.Text = "Transaction Date";
            // 
            // txtMembershipNumber
            // 
            this.txtMembershipNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMBTransaction, "CardNumber", true));
            this.txtMembershipNumber.Location = new System.Drawing.Point(100, 88);
            this.txtMembershipNumber.Name = "txtMembershipNumber";
            this.txtMembershipNumber.Size = new System.Drawing.Size(148, 20);
            this.txtMembershipNumber.TabIndex = 96;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(16, 91);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(78, 13);
            this.labelControl18.TabIndex = 95;
            this.labelControl18.Text = "Member Number";
            // 
            // txtTransactionDate
            // 
            this.txtTransactionDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMBTransaction, "TransactionDate", true));
            this.txtTransactionDate.Location = new System.Drawing.Point(100, 114);
            this.txtTransactionDate.MaximumSize = new System.Drawing.Size(173, 20);
            this.txtTransactionDate.Name = "txtTransactionDate";
            this.txtTransactionDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtTransactionDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtTransactionDate.Properties.DisplayFormat.FormatString = "d";
            this.txtTransactionDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtTransactionDate.Properties.ReadOnly = true;
            this.txtTransactionDate.Size = new System.Drawing.Size(148, 20);
            this.txtTransactionDate.TabIndex = 98;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(57, 142);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(37, 13);
            this.labelControl13.TabIndex = 100;
            this.labelControl13.Text = "Amount";
            // 
            // txtLoyaltyAmount
            // 
            this.txtLoyaltyAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMBTransaction, "Amount", true));
            this.txtLoyaltyAmount.EditValue = "0.00";
            this.txtLoyaltyAmount.Location = new System.Drawing.Point(100, 140);
            this.txtLoyaltyAmount.Name = "txtLoyaltyAmount";
            this.txtLoyaltyAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtLoyaltyAmount.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.txtLoyaltyAmount.Properties.Appearance.Options.UseFont = true;
            this.txtLoyaltyAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtLoyaltyAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLoyaltyAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtLoyaltyAmount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtLoyaltyAmount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtLoyaltyAmount.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtLoyaltyAmount.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtLoyaltyAmount.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtLoyaltyAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLoyaltyAmount.Properties.EditFormat.FormatString = "{0:N2}";
            this.txtLoyaltyAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLoyaltyAmount.Size = new System.Drawing.Size(148, 20);
            this.txtLoyaltyAmount.TabIndex = 99;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(76, 13);
            this.labelControl2.TabIndex = 102;
            this.labelControl2.Text = "Receipt Number";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMBTransaction, "InvoiceNumber", true));
            this.textEdit1.Location = new System.Drawing.Point(100, 62);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(81, 20);
            this.textEdit1.TabIndex = 101;
            // 
            // txtMBAvailableRands
            // 
            this.txtMBAvailableRands.Location = new System.Drawing.Point(115, 192);
            this.txtMBAvailableRands.Name = "txtMBAvailableRands";
            this.txtMBAvailableRands.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtMBAvailableRands.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtMBAvailableRands.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtMBAvailableRands.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMBAvailableRands.Properties.ReadOnly = true;
            this.txtMBAvailableRands.Size = new System.Drawing.Size(133, 20);
            this.txtMBAvailableRands.TabIndex = 106;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 195);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(97, 13);
            this.labelControl9.TabIndex = 105;
            this.labelControl9.Text = "Available Rands- MB";
            // 
            // txtWMAvailableRands
            // 
            this.txtWMAvailableRands.Location = new System.Drawing.Point(115, 218);
            this.txtWMAvailableRands.Name = "txtWMAvailableRands";
            this.txtWMAvailableRands.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtWMAvailableRands.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtWMAvailableRands.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtWMAvailableRands.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtWMAvailableRands.Properties.ReadOnly = true;
            this.txtWMAvailableRands.Size = new System.Drawing.Size(133, 20);
            this.txtWMAvailableRands.TabIndex = 110;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 221);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(101, 13);
            this.labelControl5.TabIndex = 109;
            this.labelControl5.Text = "Available Rands -WM";
            // 
            // bgwGetBalance
            // 
            this.bgwGetBalance.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwGetBalance_DoWork);
            this.bgwGetBalance.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwGetBalance_RunWorkerCompleted);
            // 
            // txtAGAvailableRands
            // 
            this.txtAGAvailableRands.Location = new System.Drawing.Point(115, 166);
            this.txtAGAvailableRands.Name = "txtAGAvailableRands";
            this.txtAGAvailableRands.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtAGAvailableRands.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtAGAvailableRands.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtAGAvailableRands.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAGAvailableRands.Properties.ReadOnly = true;
            this.txtAGAvailableRands.Size = new System.Drawing.Size(133, 20);
            this.txtAGAvailableRands.TabIndex = 112;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(5, 169);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(104, 13);
            this.labelControl6.TabIndex = 111;
            this.labelControl6.Text = "Available Rands- AGR";
            // 
            // lblPercentage
            // 
            this.lblPercentage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPercentage.Location = new System.Drawing.Point(18, 272);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.Size = new System.Drawing.Size(93, 13);
            this.lblPercentage.TabIndex = 228;
            this.lblPercentage.Text = "Amount To Deduct:";
            // 
            // seDeductAmount
            // 
            this.seDeductAmount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seDeductAmount.Location = new System.Drawing.Point(117, 269);
            this.seDeductAmount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.seDeductAmount.Name = "seDeductAmount";
            this.seDeductAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo)});
            this.seDeductAmount.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.seDeductAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDeductAmount.Size = new System.Drawing.Size(131, 20);
            this.seDeductAmount.TabIndex = 227;
            this.seDeductAmount.ValueChanged += new System.EventHandler(this.seDeductAmount_ValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(44, 247);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(67, 13);
            this.labelControl7.TabIndex = 229;
            this.labelControl7.Text = "Loyalty Points";
            // 
            // txtLoyaltyPoint
            // 
            this.txtLoyaltyPoint.EditValue = "0";
            this.txtLoyaltyPoint.Location = new System.Drawing.Point(117, 244);
            this.txtLoyaltyPoint.Name = "txtLoyaltyPoint";
            this.txtLoyaltyPoint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtLoyaltyPoint.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.txtLoyaltyPoint.Properties.Appearance.Options.UseFont = true;
            this.txtLoyaltyPoint.Properties.Appearance.Options.UseForeColor = true;
            this.txtLoyaltyPoint.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLoyaltyPoint.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtLoyaltyPoint.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtLoyaltyPoint.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtLoyaltyPoint.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtLoyaltyPoint.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtLoyaltyPoint.Properties.DisplayFormat.FormatString = "{0:0}";
            this.txtLoyaltyPoint.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLoyaltyPoint.Properties.EditFormat.FormatString = "{0:N2}";
            this.txtLoyaltyPoint.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLoyaltyPoint.Properties.ReadOnly = true;
            this.txtLoyaltyPoint.Size = new System.Drawing.Size(131, 20);
            this.txtLoyaltyPoint.TabIndex = 230;
            // 
            // frmRefundPoints
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(269, 367);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtLoyaltyPoint);
            this.Controls.Add(this.lblPercentage);
            this.Controls.Add(this.seDeductAmount);
            this.Controls.Add(this.txtAGAvailableRands);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtWMAvailableRands);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtMBAvailableRands);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.txtLoyaltyAmount);
            this.Controls.Add(this.txtTransactionDate);
            this.Controls.Add(this.txtMembershipNumber);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit4);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmRefundPoints";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Deduct Points";
            this.Load += new System.EventHandler(this.frmRefundPoints_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMBTransaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMembershipNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoyaltyAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMBAvailableRands.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWMAvailableRands.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAGAvailableRands.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDeductAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoyaltyPoint.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtMembershipNumber;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private System.Windows.Forms.BindingSource bsMBTransaction;
        private DevExpress.XtraEditors.TextEdit txtTransactionDate;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtLoyaltyAmount;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit txtMBAvailableRands;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtWMAvailableRands;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.ComponentModel.BackgroundWorker bgwGetBalance;
        private DevExpress.XtraEditors.TextEdit txtAGAvailableRands;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnDeductAmount;
        private DevExpress.XtraEditors.LabelControl lblPercentage;
        private DevExpress.XtraEditors.SpinEdit seDeductAmount;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtLoyaltyPoint;
        
    }
}
