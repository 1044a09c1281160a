/*
 * A small dialog for editing a card number: the caller sets CardNumber before showing it, Load
 * copies it into the text box, and OK writes the trimmed text back to CardNumber. Cancel leaves
 * CardNumber as it was. Both buttons dispose and close the form.
 */
namespace ElviZo
{
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmChangeCardNumber : XtraForm
    {
        private IContainer components = null;
        private LabelControl labelControl1;
        private TextEdit txtCardNumber;
        private PanelControl panelControl1;
        public SimpleButton btnCloseInvForm;
        private SimpleButton btnOK;
        /// <summary>
        /// Serves as both input and output: Load reads it, and only the OK handler overwrites it.
        /// </summary>
        public string CardNumber = "";
        public string CustCardNumber = "";

        public frmChangeCardNumber()
        {
            this.InitializeComponent();
        }

        private void btnCloseInvForm_Click(object sender, EventArgs e)
        {
            base.Dispose();
            base.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Surrounding whitespace is dropped, so "  1234 " becomes "1234".
            this.CardNumber = this.txtCardNumber.Text.Trim();
            base.Dispose();
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmChangeCardNumber_Load(object sender, EventArgs e)
        {
            // Load runs before the form first appears, so CardNumber must be assigned before the
            // form is shown.
            this.txtCardNumber.Text = this.CardNumber;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmChangeCardNumber));
            this.labelControl1 = new LabelControl();
            this.txtCardNumber = new TextEdit();
            this.panelControl1 = new PanelControl();
            this.btnOK = new SimpleButton();
            this.btnCloseInvForm = new SimpleButton();
            ((ISupportInitialize) this.txtCardNumber.Properties).BeginInit();
            ((ISupportInitialize) this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            base.SuspendLayout();
            this.labelControl1.Location = new Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x3f, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Card Number";
            this.txtCardNumber.EditValue = "";
            this.txtCardNumber.Location = new Point(12, 30);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Size = new Size(0xec, 20);
            this.txtCardNumber.TabIndex = 1;
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnCloseInvForm);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 0x3d);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(260, 0x1c);
            this.panelControl1.TabIndex = 2;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Dock = DockStyle.Right;
            this.btnOK.Image = (Image) manager.GetObject("btnOK.Image");
            this.btnOK.Location = new Point(0xc0, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x42, 0x18);
            this.btnOK.TabIndex = 50;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCloseInvForm.DialogResult = DialogResult.Cancel;
            this.btnCloseInvForm.Dock = DockStyle.Left;
            this.btnCloseInvForm.Image = (Image) manager.GetObject("btnCloseInvForm.Image");
            this.btnCloseInvForm.Location = new Point(2, 2);
            this.btnCloseInvForm.Name = "btnCloseInvForm";
            this.btnCloseInvForm.Size = new Size(0x4b, 0x18);
            this.btnCloseInvForm.TabIndex = 9;
            this.btnCloseInvForm.Text = "Cancel";
            this.btnCloseInvForm.Click += new EventHandler(this.btnCloseInvForm_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(260, 0x59);
            base.ControlBox = false;
            base.Controls.Add(this.panelControl1);
            base.Controls.Add(this.txtCardNumber);
            base.Controls.Add(this.labelControl1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "frmChangeCardNumber";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Change Card Number";
            base.Load += new EventHandler(this.frmChangeCardNumber_Load);
            ((ISupportInitialize) this.txtCardNumber.Properties).EndInit();
            ((ISupportInitialize) this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
