namespace ElviZo
{
    partial class frmMemberStatement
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMemberStatement));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseInvForm = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnGetStatement = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMemberType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtRandsBalance = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtPointsBalance = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsMemberStatement = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.collabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colloadDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colloadDateSpecified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltierPoints = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltierPointsSpecified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltransactionDateSpecified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltransactionPoints = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltransactionPointsSpecified = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMemberType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRandsBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPointsBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMemberStatement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnCloseInvForm);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 442);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(754, 28);
            this.panelControl1.TabIndex = 30;
            // 
            // btnPrint
            // 
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(671, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(81, 24);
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
            this.btnCloseInvForm.Name = "btnCloseInvForm";
            this.btnCloseInvForm.Size = new System.Drawing.Size(75, 24);
            this.btnCloseInvForm.TabIndex = 9;
            this.btnCloseInvForm.Text = "Close";
            this.btnCloseInvForm.Click += new System.EventHandler(this.btnCloseInvForm_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnGetStatement);
            this.panelControl2.Controls.Add(this.labelControl16);
            this.panelControl2.Controls.Add(this.cmbMemberType);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.txtRandsBalance);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.txtPointsBalance);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(754, 65);
            this.panelControl2.TabIndex = 31;
            // 
            // btnGetStatement
            // 
            this.btnGetStatement.Image = ((System.Drawing.Image)(resources.GetObject("btnGetStatement.Image")));
            this.btnGetStatement.Location = new System.Drawing.Point(190, 8);
            this.btnGetStatement.Name = "btnGetStatement";
            this.btnGetStatement.Size = new System.Drawing.Size(100, 23);
            this.btnGetStatement.TabIndex = 29;
            this.btnGetStatement.Text = "Get Statement";
            this.btnGetStatement.Click += new System.EventHandler(this.btnGetStatement_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(7, 13);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(38, 13);
            this.labelControl16.TabIndex = 28;
            this.labelControl16.Text = "Member";
            // 
            // cmbMemberType
            // 
            this.cmbMemberType.EditValue = "Wildman";
            this.cmbMemberType.Location = new System.Drawing.Point(51, 10);
            this.cmbMemberType.Name = "cmbMemberType";
            this.cmbMemberType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMemberType.Properties.Items.AddRange(new object[] {
            "Wildman",
            "MyBonus",
            "AgriBonus"});
            this.cmbMemberType.Size = new System.Drawing.Size(133, 20);
            this.cmbMemberType.TabIndex = 27;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(190, 40);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(76, 13);
            this.labelControl10.TabIndex = 21;
            this.labelControl10.Text = "Available Rands";
            // 
            // txtRandsBalance
            // 
            this.txtRandsBalance.EditValue = "0";
            this.txtRandsBalance.Location = new System.Drawing.Point(272, 37);
            this.txtRandsBalance.Name = "txtRandsBalance";
            this.txtRandsBalance.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtRandsBalance.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRandsBalance.Properties.DisplayFormat.FormatString = "{0:N0}";
            this.txtRandsBalance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtRandsBalance.Properties.ReadOnly = true;
            this.txtRandsBalance.Size = new System.Drawing.Size(100, 20);
            this.txtRandsBalance.TabIndex = 20;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(7, 40);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(75, 13);
            this.labelControl11.TabIndex = 19;
            this.labelControl11.Text = "Available Points";
            // 
            // txtPointsBalance
            // 
            this.txtPointsBalance.EditValue = "0";
            this.txtPointsBalance.Location = new System.Drawing.Point(84, 37);
            this.txtPointsBalance.Name = "txtPointsBalance";
            this.txtPointsBalance.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtPointsBalance.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPointsBalance.Properties.DisplayFormat.FormatString = "{0:N0}";
            this.txtPointsBalance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPointsBalance.Properties.ReadOnly = true;
            this.txtPointsBalance.Size = new System.Drawing.Size(100, 20);
            this.txtPointsBalance.TabIndex = 18;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsMemberStatement;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 65);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(754, 377);
            this.gridControl1.TabIndex = 32;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bsMemberStatement
            // 
            this.bsMemberStatement.DataSource = typeof(ElviZo.MemberProfileService.MemberStatement);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.collabel,
            this.colloadDate,
            this.colloadDateSpecified,
            this.coltierPoints,
            this.coltierPointsSpecified,
            this.coltransactionDate,
            this.coltransactionDateSpecified,
            this.coltransactionPoints,
            this.coltransactionPointsSpecified});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // collabel
            // 
            this.collabel.FieldName = "label";
            this.collabel.Name = "collabel";
            this.collabel.Visible = true;
            this.collabel.VisibleIndex = 0;
            this.collabel.Width = 470;
            // 
            // colloadDate
            // 
            this.colloadDate.Caption = "Load Date";
            this.colloadDate.FieldName = "loadDate";
            this.colloadDate.Name = "colloadDate";
            this.colloadDate.OptionsColumn.AllowEdit = false;
            this.colloadDate.OptionsColumn.AllowMove = false;
            this.colloadDate.OptionsColumn.AllowSize = false;
            this.colloadDate.OptionsColumn.FixedWidth = true;
            this.colloadDate.OptionsColumn.ReadOnly = true;
            this.colloadDate.Visible = true;
            this.colloadDate.VisibleIndex = 1;
            this.colloadDate.Width = 80;
            // 
            // colloadDateSpecified
            // 
            this.colloadDateSpecified.FieldName = "loadDateSpecified";
            this.colloadDateSpecified.Name = "colloadDateSpecified";
            // 
            // coltierPoints
            // 
            this.coltierPoints.FieldName = "tierPoints";
            this.coltierPoints.Name = "coltierPoints";
            // 
            // coltierPointsSpecified
            // 
            this.coltierPointsSpecified.FieldName = "tierPointsSpecified";
            this.coltierPointsSpecified.Name = "coltierPointsSpecified";
            // 
            // coltransactionDate
            // 
            this.coltransactionDate.Caption = "Transaction";
            this.coltransactionDate.FieldName = "transactionDate";
            this.coltransactionDate.Name = "coltransactionDate";
            this.coltransactionDate.OptionsColumn.AllowEdit = false;
            this.coltransactionDate.OptionsColumn.AllowMove = false;
            this.coltransactionDate.OptionsColumn.AllowSize = false;
            this.coltransactionDate.OptionsColumn.FixedWidth = true;
            this.coltransactionDate.Visible = true;
            this.coltransactionDate.VisibleIndex = 2;
            this.coltransactionDate.Width = 80;
            // 
            // coltransactionDateSpecified
            // 
            this.coltransactionDateSpecified.FieldName = "transactionDateSpecified";
            this.coltransactionDateSpecified.Name = "coltransactionDateSpecified";
            // 
            // coltransactionPoints
            // 
            this.coltransactionPoints.Caption = "Points";
            this.coltransactionPoints.DisplayFormat.FormatString = "{0:N0}";
            this.coltransactionPoints.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltransactionPoints.FieldName = "transactionPoints";
            this.coltransactionPoints.Name = "coltransactionPoints";
            this.coltransactionPoints.OptionsColumn.AllowEdit = false;
            this.coltransactionPoints.OptionsColumn.AllowFocus = false;
            this.coltransactionPoints.OptionsColumn.AllowSize = false;
            this.coltransactionPoints.OptionsColumn.FixedWidth = true;
            this.coltransactionPoints.OptionsColumn.ReadOnly = true;
            this.coltransactionPoints.Visible = true;
            this.coltransactionPoints.VisibleIndex = 3;
            this.coltransactionPoints.Width = 50;
            // 
            // coltransactionPointsSpecified
            // 
            this.coltransactionPointsSpecified.FieldName = "transactionPointsSpecified";
            this.coltransactionPointsSpecified.Name = "coltransactionPointsSpecified";
            // 
            // frmMemberStatement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 470);
            this.ControlBox = false;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmMemberStatement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Member Statement";
            this.Load += new System.EventHandler(this.frmMemberStatement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMemberType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRandsBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPointsBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMemberStatement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        public DevExpress.XtraEditors.SimpleButton btnCloseInvForm;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bsMemberStatement;
        private DevExpress.XtraGrid.Columns.GridColumn collabel;
        private DevExpress.XtraGrid.Columns.GridColumn colloadDate;
        private DevExpress.XtraGrid.Columns.GridColumn colloadDateSpecified;
        private DevExpress.XtraGrid.Columns.GridColumn coltierPoints;
        private DevExpress.XtraGrid.Columns.GridColumn coltierPointsSpecified;
        private DevExpress.XtraGrid.Columns.GridColumn coltransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn coltransactionDateSpecified;
        private DevExpress.XtraGrid.Columns.GridColumn coltransactionPoints;
        private DevExpress.XtraGrid.Columns.GridColumn coltransactionPointsSpecified;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtRandsBalance;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtPointsBalance;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMemberType;
        private DevExpress.XtraEditors.SimpleButton btnGetStatement;
    }
}
