namespace ElviZo {
    partial class ctrlTransactions {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlTransactions));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceAccruals = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceRedemption = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceRefunds = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.components = new System.ComponentModel.Container();
            this.bsMBTransaction = new System.Windows.Forms.BindingSource(this.components);
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.chkAllCardNumbers = new DevExpress.XtraEditors.CheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barbtnEditCard = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnChangeStatus = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnRemoveTransaction = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnViewStatement = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnChangeCust = new DevExpress.XtraBars.BarButtonItem();
            this.btnCalculate = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoadData = new DevExpress.XtraEditors.SimpleButton();
            this.rgOptions = new DevExpress.XtraEditors.RadioGroup();
            this.chkByDate = new DevExpress.XtraEditors.CheckEdit();
            this.pnlDTP = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnFixCardNumbers = new DevExpress.XtraEditors.SimpleButton();
            this.btnRedemptionInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvLoyalty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnCustomer = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnInvoiceNumber = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttendant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuthKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLanguage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSequenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerminalID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponse0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponse1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPointsEarned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCurrencyEarned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnBalance = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colReSubmit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnReSubmit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colViewProfile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnViewProfile = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCommunityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbtnDeductPoints = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMBTransaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllCardNumbers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLoyalty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnInvoiceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnReSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 444);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1104, 27);
            this.panelControl1.TabIndex = 8;
            // 
            // accordionControl1
            // 
            this.accordionControl1.Appearance.Item.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accordionControl1.Appearance.Item.Normal.Options.UseFont = true;
            this.accordionControl1.ContextButtonsOptions.BottomPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.BottomPanelPadding = new System.Windows.Forms.Padding(5);
            this.accordionControl1.ContextButtonsOptions.CenterPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.FarPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.FarPanelPadding = new System.Windows.Forms.Padding(5);
            this.accordionControl1.ContextButtonsOptions.NearPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.NearPanelPadding = new System.Windows.Forms.Padding(5);
            this.accordionControl1.ContextButtonsOptions.TopPanelColor = System.Drawing.Color.Empty;
            this.accordionControl1.ContextButtonsOptions.TopPanelPadding = new System.Windows.Forms.Padding(5);
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement1});
            this.accordionControl1.ItemHeight = 50;
            this.accordionControl1.Location = new System.Drawing.Point(0, 0);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ShowGroupExpandButtons = false;
            this.accordionControl1.Size = new System.Drawing.Size(141, 444);
            this.accordionControl1.TabIndex = 11;
            this.accordionControl1.Text = "accordionControl1";
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceAccruals,
            this.aceRedemption,
            this.aceRefunds});
            this.accordionControlElement1.Expanded = true;
            this.accordionControlElement1.HeaderVisible = false;
            this.accordionControlElement1.Text = "accordionControlElement1";
            // 
            // aceAccruals
            // 
            this.aceAccruals.Image = ((System.Drawing.Image)(resources.GetObject("aceAccruals.Image")));
            this.aceAccruals.ImageLayoutMode = DevExpress.XtraBars.Navigation.ImageLayoutMode.CropImage;
            this.aceAccruals.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceAccruals.Text = "Accruals";
            this.aceAccruals.Click += new System.EventHandler(this.aceAccruals_Click);
            // 
            // aceRedemption
            // 
            this.aceRedemption.Image = ((System.Drawing.Image)(resources.GetObject("aceRedemption.Image")));
            this.aceRedemption.ImageLayoutMode = DevExpress.XtraBars.Navigation.ImageLayoutMode.CropImage;
            this.aceRedemption.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceRedemption.Text = "Redemptions";
            this.aceRedemption.Click += new System.EventHandler(this.aceRedemption_Click);
            // 
            // aceRefunds
            // 
            this.aceRefunds.Image = ((System.Drawing.Image)(resources.GetObject("aceRefunds.Image")));
            this.aceRefunds.ImageLayoutMode = DevExpress.XtraBars.Navigation.ImageLayoutMode.CropImage;
            this.aceRefunds.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceRefunds.Text = "Refunds";
            this.aceRefunds.Click += new System.EventHandler(this.aceRefunds_Click);
            // 
            // bsMBTransaction
            // 
            this.bsMBTransaction.DataSource = typeof(ElviZo.MBTransaction);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.chkAllCardNumbers);
            this.pnlTop.Controls.Add(this.btnCalculate);
            this.pnlTop.Controls.Add(this.btnLoadData);
            this.pnlTop.Controls.Add(this.rgOptions);
            this.pnlTop.Controls.Add(this.chkByDate);
            this.pnlTop.Controls.Add(this.pnlDTP);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(141, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(963, 28);
            this.pnlTop.TabIndex = 12;
            // 
            // chkAllCardNumbers
            // 
            this.chkAllCardNumbers.Location = new System.Drawing.Point(633, 6);
            this.chkAllCardNumbers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkAllCardNumbers.MenuManager = this.barManager1;
            this.chkAllCardNumbers.Name = "chkAllCardNumbers";
            this.chkAllCardNumbers.Properties.Caption = "All Card Numbers";
            this.chkAllCardNumbers.Size = new System.Drawing.Size(114, 19);
            this.chkAllCardNumbers.TabIndex = 5;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barbtnEditCard,
            this.barbtnChangeStatus,
            this.barbtnRemoveTransaction,
            this.barbtnViewStatement,
            this.barbtnChangeCust,
            this.bbtnDeductPoints});
            this.barManager1.MaxItemId = 6;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1104, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 471);
            this.barDockControlBottom.Size = new System.Drawing.Size(1104, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 471);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1104, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 471);
            // 
            // barbtnEditCard
            // 
            this.barbtnEditCard.Caption = "Edit Card Number";
            this.barbtnEditCard.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtnEditCard.Glyph")));
            this.barbtnEditCard.Id = 0;
            this.barbtnEditCard.Name = "barbtnEditCard";
            this.barbtnEditCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnEditCard_ItemClick);
            // 
            // barbtnChangeStatus
            // 
            this.barbtnChangeStatus.Caption = "Change Status";
            this.barbtnChangeStatus.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtnChangeStatus.Glyph")));
            this.barbtnChangeStatus.Id = 1;
            this.barbtnChangeStatus.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barbtnChangeStatus.LargeGlyph")));
            this.barbtnChangeStatus.Name = "barbtnChangeStatus";
            this.barbtnChangeStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnChangeStatus_ItemClick);
            // 
            // barbtnRemoveTransaction
            // 
            this.barbtnRemoveTransaction.Caption = "Remove Transaction";
            this.barbtnRemoveTransaction.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtnRemoveTransaction.Glyph")));
            this.barbtnRemoveTransaction.Id = 2;
            this.barbtnRemoveTransaction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barbtnRemoveTransaction.LargeGlyph")));
            this.barbtnRemoveTransaction.Name = "barbtnRemoveTransaction";
            this.barbtnRemoveTransaction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnRemoveTransaction_ItemClick);
            // 
            // barbtnViewStatement
            // 
            this.barbtnViewStatement.Caption = "View Statement";
            this.barbtnViewStatement.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtnViewStatement.Glyph")));
            this.barbtnViewStatement.Id = 3;
            this.barbtnViewStatement.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barbtnViewStatement.LargeGlyph")));
            this.barbtnViewStatement.Name = "barbtnViewStatement";
            this.barbtnViewStatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnViewStatement_ItemClick);
            // 
            // barbtnChangeCust
            // 
            this.barbtnChangeCust.Caption = "Change Customer";
            this.barbtnChangeCust.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtnChangeCust.Glyph")));
            this.barbtnChangeCust.Id = 4;
            this.barbtnChangeCust.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barbtnChangeCust.LargeGlyph")));
            this.barbtnChangeCust.Name = "barbtnChangeCust";
            this.barbtnChangeCust.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnChangeCust_ItemClick);
            // 
            // btnCalculate
            // 
            this.btnCalculate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCalculate.Image = ((System.Drawing.Image)(resources.GetObject("btnCalculate.Image")));
            this.btnCalculate.Location = new System.Drawing.Point(886, 2);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(75, 24);
            this.btnCalculate.TabIndex = 4;
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // btnLoadData
            // 
            this.btnLoadData.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadData.Image")));
            this.btnLoadData.Location = new System.Drawing.Point(537, 3);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new System.Drawing.Size(75, 23);
            this.btnLoadData.TabIndex = 3;
            this.btnLoadData.Text = "Load";
            this.btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // rgOptions
            // 
            this.rgOptions.Location = new System.Drawing.Point(344, 3);
            this.rgOptions.Name = "rgOptions";
            this.rgOptions.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgOptions.Properties.Appearance.Options.UseBackColor = true;
            this.rgOptions.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Completed"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Failed")});
            this.rgOptions.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.rgOptions.Size = new System.Drawing.Size(187, 21);
            this.rgOptions.TabIndex = 2;
            this.rgOptions.SelectedIndexChanged += new System.EventHandler(this.rgOptions_SelectedIndexChanged);
            // 
            // chkByDate
            // 
            this.chkByDate.Location = new System.Drawing.Point(270, 5);
            this.chkByDate.Name = "chkByDate";
            this.chkByDate.Properties.Caption = "By Date";
            this.chkByDate.Properties.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.chkByDate.Size = new System.Drawing.Size(68, 19);
            this.chkByDate.TabIndex = 1;
            // 
            // pnlDTP
            // 
            this.pnlDTP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDTP.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDTP.Location = new System.Drawing.Point(2, 2);
            this.pnlDTP.Name = "pnlDTP";
            this.pnlDTP.Size = new System.Drawing.Size(262, 24);
            this.pnlDTP.TabIndex = 0;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnFixCardNumbers);
            this.panelControl4.Controls.Add(this.btnRedemptionInvoice);
            this.panelControl4.Controls.Add(this.btnPreview);
            this.panelControl4.Controls.Add(this.btnPrint);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(141, 416);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(963, 28);
            this.panelControl4.TabIndex = 13;
            // 
            // btnFixCardNumbers
            // 
            this.btnFixCardNumbers.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFixCardNumbers.Image = ((System.Drawing.Image)(resources.GetObject("btnFixCardNumbers.Image")));
            this.btnFixCardNumbers.Location = new System.Drawing.Point(2, 2);
            this.btnFixCardNumbers.Name = "btnFixCardNumbers";
            this.btnFixCardNumbers.Size = new System.Drawing.Size(129, 24);
            this.btnFixCardNumbers.TabIndex = 58;
            this.btnFixCardNumbers.Text = "Fix Card Numbers";
            this.btnFixCardNumbers.Visible = false;
            this.btnFixCardNumbers.Click += new System.EventHandler(this.btnFixCardNumbers_Click);
            // 
            // btnRedemptionInvoice
            // 
            this.btnRedemptionInvoice.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRedemptionInvoice.Image = ((System.Drawing.Image)(resources.GetObject("btnRedemptionInvoice.Image")));
            this.btnRedemptionInvoice.Location = new System.Drawing.Point(658, 2);
            this.btnRedemptionInvoice.Name = "btnRedemptionInvoice";
            this.btnRedemptionInvoice.Size = new System.Drawing.Size(163, 24);
            this.btnRedemptionInvoice.TabIndex = 57;
            this.btnRedemptionInvoice.Text = "Create Redemption Invoice";
            this.btnRedemptionInvoice.Visible = false;
            this.btnRedemptionInvoice.Click += new System.EventHandler(this.btnRedemptionInvoice_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.Image")));
            this.btnPreview.Location = new System.Drawing.Point(821, 2);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(70, 24);
            this.btnPreview.TabIndex = 56;
            this.btnPreview.Text = "Preview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(891, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 24);
            this.btnPrint.TabIndex = 55;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsMBTransaction;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(141, 28);
            this.gridControl1.MainView = this.gvLoyalty;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bbtnBalance,
            this.bbtnReSubmit,
            this.bbtnInvoiceNumber,
            this.bbtnCustomer,
            this.bbtnViewProfile});
            this.gridControl1.Size = new System.Drawing.Size(963, 388);
            this.gridControl1.TabIndex = 14;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLoyalty});
            // 
            // gvLoyalty
            // 
            this.gvLoyalty.Appearance.FocusedRow.BackColor = System.Drawing.Color.Silver;
            this.gvLoyalty.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.gvLoyalty.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvLoyalty.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvLoyalty.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gvLoyalty.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.gvLoyalty.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvLoyalty.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvLoyalty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colCustomerNumber,
            this.colInvoiceNumber,
            this.colTransactionDate,
            this.colAmount,
            this.colAttendant,
            this.colAuthKey,
            this.colCardNumber,
            this.colLanguage,
            this.colReceiptDate,
            this.colReceiptNumber,
            this.colSequenceNumber,
            this.colTerminalID,
            this.colTransactionType,
            this.colResponse0,
            this.colResponse1,
            this.colTotalPointsEarned,
            this.colTotalCurrencyEarned,
            this.colBalance,
            this.colReSubmit,
            this.colViewProfile,
            this.colCommunityID,
            this.colInvoiced,
            this.colInvoicedDate});
            this.gvLoyalty.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvLoyalty.GridControl = this.gridControl1;
            this.gvLoyalty.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPointsEarned", this.colTotalPointsEarned, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCurrencyEarned", this.colTotalCurrencyEarned, "{0:N2}")});
            this.gvLoyalty.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.gvLoyalty.Name = "gvLoyalty";
            this.gvLoyalty.OptionsView.ColumnAutoWidth = false;
            this.gvLoyalty.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvLoyalty.OptionsView.EnableAppearanceEvenRow = true;
            this.gvLoyalty.OptionsView.EnableAppearanceOddRow = true;
            this.gvLoyalty.OptionsView.ShowFooter = true;
            this.gvLoyalty.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colViewProfile, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvLoyalty.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvLoyalty_RowClick);
            this.gvLoyalty.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvLoyalty_RowCellClick);
            this.gvLoyalty.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvLoyalty_FocusedRowChanged);
            this.gvLoyalty.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvLoyalty_CustomUnboundColumnData);
            this.gvLoyalty.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvLoyalty_MouseUp);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colCustomerNumber
            // 
            this.colCustomerNumber.ColumnEdit = this.bbtnCustomer;
            this.colCustomerNumber.FieldName = "CustomerNumber";
            this.colCustomerNumber.Name = "colCustomerNumber";
            this.colCustomerNumber.OptionsColumn.AllowSize = false;
            this.colCustomerNumber.OptionsColumn.FixedWidth = true;
            this.colCustomerNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colCustomerNumber.Visible = true;
            this.colCustomerNumber.VisibleIndex = 0;
            // 
            // bbtnCustomer
            // 
            this.bbtnCustomer.AutoHeight = false;
            this.bbtnCustomer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.bbtnCustomer.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bbtnCustomer.Name = "bbtnCustomer";
            this.bbtnCustomer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnCustomer_ButtonClick);
            // 
            // colInvoiceNumber
            // 
            this.colInvoiceNumber.Caption = "Inv #";
            this.colInvoiceNumber.ColumnEdit = this.bbtnInvoiceNumber;
            this.colInvoiceNumber.FieldName = "InvoiceNumber";
            this.colInvoiceNumber.Name = "colInvoiceNumber";
            this.colInvoiceNumber.OptionsColumn.AllowSize = false;
            this.colInvoiceNumber.OptionsColumn.FixedWidth = true;
            this.colInvoiceNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colInvoiceNumber.Visible = true;
            this.colInvoiceNumber.VisibleIndex = 1;
            this.colInvoiceNumber.Width = 90;
            // 
            // bbtnInvoiceNumber
            // 
            this.bbtnInvoiceNumber.AutoHeight = false;
            this.bbtnInvoiceNumber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnInvoiceNumber.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bbtnInvoiceNumber.Name = "bbtnInvoiceNumber";
            this.bbtnInvoiceNumber.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnInvoiceNumber_ButtonClick);
            // 
            // colTransactionDate
            // 
            this.colTransactionDate.Caption = "InvDate";
            this.colTransactionDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTransactionDate.FieldName = "TransactionDate";
            this.colTransactionDate.Name = "colTransactionDate";
            this.colTransactionDate.OptionsColumn.AllowEdit = false;
            this.colTransactionDate.OptionsColumn.AllowFocus = false;
            this.colTransactionDate.OptionsColumn.FixedWidth = true;
            this.colTransactionDate.OptionsColumn.ReadOnly = true;
            this.colTransactionDate.Visible = true;
            this.colTransactionDate.VisibleIndex = 2;
            this.colTransactionDate.Width = 85;
            // 
            // colAmount
            // 
            this.colAmount.DisplayFormat.FormatString = "{0:N2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.AllowFocus = false;
            this.colAmount.OptionsColumn.AllowMove = false;
            this.colAmount.OptionsColumn.FixedWidth = true;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:N2}")});
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 3;
            // 
            // colAttendant
            // 
            this.colAttendant.FieldName = "Attendant";
            this.colAttendant.Name = "colAttendant";
            this.colAttendant.OptionsColumn.AllowEdit = false;
            this.colAttendant.OptionsColumn.AllowFocus = false;
            this.colAttendant.OptionsColumn.FixedWidth = true;
            this.colAttendant.OptionsColumn.ReadOnly = true;
            this.colAttendant.Visible = true;
            this.colAttendant.VisibleIndex = 5;
            // 
            // colAuthKey
            // 
            this.colAuthKey.FieldName = "AuthKey";
            this.colAuthKey.Name = "colAuthKey";
            // 
            // colCardNumber
            // 
            this.colCardNumber.FieldName = "CardNumber";
            this.colCardNumber.Name = "colCardNumber";
            this.colCardNumber.OptionsColumn.AllowEdit = false;
            this.colCardNumber.OptionsColumn.AllowFocus = false;
            this.colCardNumber.OptionsColumn.AllowSize = false;
            this.colCardNumber.OptionsColumn.FixedWidth = true;
            this.colCardNumber.OptionsColumn.ReadOnly = true;
            this.colCardNumber.Visible = true;
            this.colCardNumber.VisibleIndex = 4;
            this.colCardNumber.Width = 160;
            // 
            // colLanguage
            // 
            this.colLanguage.FieldName = "Language";
            this.colLanguage.Name = "colLanguage";
            // 
            // colReceiptDate
            // 
            this.colReceiptDate.FieldName = "ReceiptDate";
            this.colReceiptDate.Name = "colReceiptDate";
            this.colReceiptDate.OptionsColumn.FixedWidth = true;
            // 
            // colReceiptNumber
            // 
            this.colReceiptNumber.FieldName = "ReceiptNumber";
            this.colReceiptNumber.Name = "colReceiptNumber";
            this.colReceiptNumber.OptionsColumn.FixedWidth = true;
            // 
            // colSequenceNumber
            // 
            this.colSequenceNumber.FieldName = "SequenceNumber";
            this.colSequenceNumber.Name = "colSequenceNumber";
            // 
            // colTerminalID
            // 
            this.colTerminalID.FieldName = "TerminalID";
            this.colTerminalID.Name = "colTerminalID";
            // 
            // colTransactionType
            // 
            this.colTransactionType.FieldName = "TransactionType";
            this.colTransactionType.Name = "colTransactionType";
            this.colTransactionType.OptionsColumn.AllowEdit = false;
            this.colTransactionType.OptionsColumn.AllowFocus = false;
            this.colTransactionType.OptionsColumn.AllowSize = false;
            this.colTransactionType.OptionsColumn.FixedWidth = true;
            this.colTransactionType.OptionsColumn.ReadOnly = true;
            this.colTransactionType.Visible = true;
            this.colTransactionType.VisibleIndex = 6;
            this.colTransactionType.Width = 108;
            // 
            // colResponse0
            // 
            this.colResponse0.Caption = "Status";
            this.colResponse0.FieldName = "Response0";
            this.colResponse0.Name = "colResponse0";
            this.colResponse0.OptionsColumn.AllowEdit = false;
            this.colResponse0.OptionsColumn.AllowFocus = false;
            this.colResponse0.OptionsColumn.AllowSize = false;
            this.colResponse0.OptionsColumn.FixedWidth = true;
            this.colResponse0.OptionsColumn.ReadOnly = true;
            this.colResponse0.Visible = true;
            this.colResponse0.VisibleIndex = 7;
            this.colResponse0.Width = 60;
            // 
            // colResponse1
            // 
            this.colResponse1.Caption = "Error Message";
            this.colResponse1.FieldName = "Response1";
            this.colResponse1.Name = "colResponse1";
            this.colResponse1.Visible = true;
            this.colResponse1.VisibleIndex = 8;
            this.colResponse1.Width = 150;
            // 
            // colTotalPointsEarned
            // 
            this.colTotalPointsEarned.Caption = "Points";
            this.colTotalPointsEarned.DisplayFormat.FormatString = "{0:N0}";
            this.colTotalPointsEarned.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalPointsEarned.FieldName = "TotalPointsEarned";
            this.colTotalPointsEarned.GroupFormat.FormatString = "{0:N0}";
            this.colTotalPointsEarned.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalPointsEarned.Name = "colTotalPointsEarned";
            this.colTotalPointsEarned.OptionsColumn.AllowEdit = false;
            this.colTotalPointsEarned.OptionsColumn.AllowFocus = false;
            this.colTotalPointsEarned.OptionsColumn.AllowSize = false;
            this.colTotalPointsEarned.OptionsColumn.FixedWidth = true;
            this.colTotalPointsEarned.OptionsColumn.ReadOnly = true;
            this.colTotalPointsEarned.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPointsEarned", "{0:N0}")});
            this.colTotalPointsEarned.Visible = true;
            this.colTotalPointsEarned.VisibleIndex = 9;
            this.colTotalPointsEarned.Width = 60;
            // 
            // colTotalCurrencyEarned
            // 
            this.colTotalCurrencyEarned.Caption = "Value";
            this.colTotalCurrencyEarned.DisplayFormat.FormatString = "{0:N2}";
            this.colTotalCurrencyEarned.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCurrencyEarned.FieldName = "TotalCurrencyEarned";
            this.colTotalCurrencyEarned.GroupFormat.FormatString = "{0:N2}";
            this.colTotalCurrencyEarned.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCurrencyEarned.Name = "colTotalCurrencyEarned";
            this.colTotalCurrencyEarned.OptionsColumn.AllowEdit = false;
            this.colTotalCurrencyEarned.OptionsColumn.AllowFocus = false;
            this.colTotalCurrencyEarned.OptionsColumn.AllowSize = false;
            this.colTotalCurrencyEarned.OptionsColumn.FixedWidth = true;
            this.colTotalCurrencyEarned.OptionsColumn.ReadOnly = true;
            this.colTotalCurrencyEarned.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCurrencyEarned", "{0:N2}")});
            this.colTotalCurrencyEarned.Visible = true;
            this.colTotalCurrencyEarned.VisibleIndex = 10;
            this.colTotalCurrencyEarned.Width = 60;
            // 
            // colBalance
            // 
            this.colBalance.Caption = "gridColumn1";
            this.colBalance.ColumnEdit = this.bbtnBalance;
            this.colBalance.FieldName = "colBalance";
            this.colBalance.Name = "colBalance";
            this.colBalance.OptionsColumn.AllowMove = false;
            this.colBalance.OptionsColumn.AllowSize = false;
            this.colBalance.OptionsColumn.FixedWidth = true;
            this.colBalance.OptionsColumn.ShowCaption = false;
            this.colBalance.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colBalance.ToolTip = "Get current balance";
            this.colBalance.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 11;
            this.colBalance.Width = 28;
            // 
            // bbtnBalance
            // 
            this.bbtnBalance.AutoHeight = false;
            this.bbtnBalance.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("bbtnBalance.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.bbtnBalance.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bbtnBalance.Name = "bbtnBalance";
            this.bbtnBalance.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bbtnBalance.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnBalance_ButtonClick);
            // 
            // colReSubmit
            // 
            this.colReSubmit.Caption = "gridColumn1";
            this.colReSubmit.ColumnEdit = this.bbtnReSubmit;
            this.colReSubmit.FieldName = "colReSubmit";
            this.colReSubmit.Name = "colReSubmit";
            this.colReSubmit.OptionsColumn.AllowMove = false;
            this.colReSubmit.OptionsColumn.AllowSize = false;
            this.colReSubmit.OptionsColumn.FixedWidth = true;
            this.colReSubmit.OptionsColumn.ShowCaption = false;
            this.colReSubmit.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colReSubmit.ToolTip = "Resubmit transaction";
            this.colReSubmit.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colReSubmit.Visible = true;
            this.colReSubmit.VisibleIndex = 12;
            this.colReSubmit.Width = 28;
            // 
            // bbtnReSubmit
            // 
            this.bbtnReSubmit.AutoHeight = false;
            this.bbtnReSubmit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("bbtnReSubmit.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.bbtnReSubmit.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bbtnReSubmit.Name = "bbtnReSubmit";
            this.bbtnReSubmit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bbtnReSubmit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnReSubmit_ButtonClick);
            // 
            // colViewProfile
            // 
            this.colViewProfile.Caption = "View";
            this.colViewProfile.ColumnEdit = this.bbtnViewProfile;
            this.colViewProfile.FieldName = "colViewProfile";
            this.colViewProfile.Name = "colViewProfile";
            this.colViewProfile.OptionsColumn.AllowMove = false;
            this.colViewProfile.OptionsColumn.AllowSize = false;
            this.colViewProfile.OptionsColumn.FixedWidth = true;
            this.colViewProfile.OptionsColumn.ShowCaption = false;
            this.colViewProfile.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colViewProfile.ToolTip = "View Profile";
            this.colViewProfile.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colViewProfile.Visible = true;
            this.colViewProfile.VisibleIndex = 13;
            this.colViewProfile.Width = 28;
            // 
            // bbtnViewProfile
            // 
            this.bbtnViewProfile.AutoHeight = false;
            this.bbtnViewProfile.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("bbtnViewProfile.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.bbtnViewProfile.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bbtnViewProfile.Name = "bbtnViewProfile";
            this.bbtnViewProfile.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bbtnViewProfile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnViewProfile_ButtonClick);
            // 
            // colCommunityID
            // 
            this.colCommunityID.Caption = "Community";
            this.colCommunityID.FieldName = "CommunityID";
            this.colCommunityID.Name = "colCommunityID";
            this.colCommunityID.OptionsColumn.AllowEdit = false;
            this.colCommunityID.OptionsColumn.FixedWidth = true;
            this.colCommunityID.OptionsColumn.ReadOnly = true;
            this.colCommunityID.Visible = true;
            this.colCommunityID.VisibleIndex = 14;
            this.colCommunityID.Width = 60;
            // 
            // colInvoiced
            // 
            this.colInvoiced.FieldName = "Invoiced";
            this.colInvoiced.Name = "colInvoiced";
            this.colInvoiced.OptionsColumn.AllowEdit = false;
            this.colInvoiced.OptionsColumn.AllowFocus = false;
            this.colInvoiced.OptionsColumn.AllowSize = false;
            this.colInvoiced.OptionsColumn.FixedWidth = true;
            this.colInvoiced.OptionsColumn.ReadOnly = true;
            this.colInvoiced.Width = 50;
            // 
            // colInvoicedDate
            // 
            this.colInvoicedDate.DisplayFormat.FormatString = "d";
            this.colInvoicedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colInvoicedDate.FieldName = "InvoicedDate";
            this.colInvoicedDate.Name = "colInvoicedDate";
            this.colInvoicedDate.OptionsColumn.AllowEdit = false;
            this.colInvoicedDate.OptionsColumn.AllowFocus = false;
            this.colInvoicedDate.OptionsColumn.AllowSize = false;
            this.colInvoicedDate.OptionsColumn.FixedWidth = true;
            this.colInvoicedDate.OptionsColumn.ReadOnly = true;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnViewStatement),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnEditCard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnChangeCust),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnChangeStatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnRemoveTransaction),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnDeductPoints)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // bbtnDeductPoints
            // 
            this.bbtnDeductPoints.Caption = "Deduct Points";
            this.bbtnDeductPoints.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnDeductPoints.Glyph")));
            this.bbtnDeductPoints.Id = 5;
            this.bbtnDeductPoints.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnDeductPoints.LargeGlyph")));
            this.bbtnDeductPoints.Name = "bbtnDeductPoints";
            this.bbtnDeductPoints.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnDeductPoints_ItemClick);
            // 
            // ctrlTransactions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.accordionControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ctrlTransactions";
            this.Size = new System.Drawing.Size(1104, 471);
            this.Load += new System.EventHandler(this.ctrlTransactions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMBTransaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAllCardNumbers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLoyalty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnInvoiceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnReSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceAccruals;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceRedemption;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceRefunds;
        private System.Windows.Forms.BindingSource bsMBTransaction;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLoyalty;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAttendant;
        private DevExpress.XtraGrid.Columns.GridColumn colAuthKey;
        private DevExpress.XtraGrid.Columns.GridColumn colCardNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colLanguage;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSequenceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminalID;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionType;
        private DevExpress.XtraGrid.Columns.GridColumn colResponse0;
        private DevExpress.XtraGrid.Columns.GridColumn colResponse1;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colReSubmit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnReSubmit;
        private DevExpress.XtraEditors.RadioGroup rgOptions;
        private DevExpress.XtraEditors.CheckEdit chkByDate;
        private DevExpress.XtraEditors.PanelControl pnlDTP;
        private DevExpress.XtraEditors.SimpleButton btnLoadData;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnInvoiceNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnCustomer;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiced;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicedDate;
        private DevExpress.XtraEditors.SimpleButton btnRedemptionInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPointsEarned;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCurrencyEarned;
        private DevExpress.XtraEditors.SimpleButton btnCalculate;
        private DevExpress.XtraEditors.SimpleButton btnFixCardNumbers;
        private DevExpress.XtraGrid.Columns.GridColumn colViewProfile;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnViewProfile;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barbtnEditCard;
        private DevExpress.XtraBars.BarButtonItem barbtnChangeStatus;
        private DevExpress.XtraBars.BarButtonItem barbtnRemoveTransaction;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barbtnViewStatement;
        private DevExpress.XtraBars.BarButtonItem barbtnChangeCust;
        private DevExpress.XtraGrid.Columns.GridColumn colCommunityID;
        private DevExpress.XtraEditors.CheckEdit chkAllCardNumbers;
        private DevExpress.XtraBars.BarButtonItem bbtnDeductPoints;
    }
}
