/*
 * Collects a card number and a community in a fixed dialog. OK's click handler copies the trimmed
 * text and the radio index into public fields, which the caller reads after the dialog returns OK.
 */
namespace ElviZo
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for the loyalty card: the user scans or types it and picks its community. OK hands
    /// both back through LBarcode and Comm; Cancel leaves them as they were.
    /// </summary>
    public class frmScanLoyaltyCard : XtraForm
    {
        private IContainer components = null;
        private LabelControl labelControl1;
        private TextEdit txtCardNumber;
        private RadioGroup rgCommunity;
        private PanelControl panelControl1;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        public clsLoadTransaction.Community Comm = clsLoadTransaction.Community.WMAN;
        public string LBarcode = "";

        public frmScanLoyaltyCard()
        {
            this.InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trim removes leading and trailing whitespace, so an all-blank entry becomes an empty
            // string.
            this.LBarcode = this.txtCardNumber.Text.Trim();
            // The radio index is cast straight to the enum, so the item order must follow the
            // enum's numbering. Picking the second item (index 1) yields the member whose value is
            // 1.
            this.Comm = (clsLoadTransaction.Community) this.rgCommunity.SelectedIndex;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.txtCardNumber = new TextEdit();
            this.rgCommunity = new RadioGroup();
            this.panelControl1 = new PanelControl();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            ((ISupportInitialize) this.txtCardNumber.Properties).BeginInit();
            ((ISupportInitialize) this.rgCommunity.Properties).BeginInit();
            ((ISupportInitialize) this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            base.SuspendLayout();
            this.labelControl1.Location = new Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x5a, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Scan Loyalty Card";
            this.txtCardNumber.EditValue = "";
            this.txtCardNumber.Location = new Point(12, 30);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Size = new Size(0xec, 20);
            this.txtCardNumber.TabIndex = 1;
            this.rgCommunity.Location = new Point(12, 56);
            this.rgCommunity.Name = "rgCommunity";
            this.rgCommunity.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(null, "WMAN"),
                new RadioGroupItem(null, "MYBO"),
                new RadioGroupItem(null, "AGRI")});
            this.rgCommunity.SelectedIndex = 0;
            this.rgCommunity.Size = new Size(0xec, 24);
            this.rgCommunity.TabIndex = 2;
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(260, 0x1c);
            this.panelControl1.TabIndex = 3;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Dock = DockStyle.Right;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x42, 0x18);
            this.btnOK.TabIndex = 50;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Dock = DockStyle.Left;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x18);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            base.AcceptButton = this.btnOK;
            base.CancelButton = this.btnCancel;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(260, 0x76);
            base.ControlBox = false;
            base.Controls.Add(this.panelControl1);
            base.Controls.Add(this.rgCommunity);
            base.Controls.Add(this.txtCardNumber);
            base.Controls.Add(this.labelControl1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "frmScanLoyaltyCard";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Loyalty Card";
            ((ISupportInitialize) this.txtCardNumber.Properties).EndInit();
            ((ISupportInitialize) this.rgCommunity.Properties).EndInit();
            ((ISupportInitialize) this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
