/*
 * Looks up a stored payment by receipt number, checks the loyalty balances on a card, and posts a
 * redemption against that payment after the fact. LoadReceipt fetches the Payment row through the
 * shared DB context and binds it to bsPayment. It then picks a tender and checks two derived
 * receipt numbers for an existing redemption. If none exists, it either opens the scan dialog
 * (ScanCard) or uses a card number the caller preset (CheckBalance); both fill the MB* totals and
 * the balance fields. btnRedeem_Click splits the requested amount between the MYBO and WMAN
 * products, sends one redemption per product, then reduces the chosen tender on the same tracked
 * Payment and saves it through DB. rgPM and ChangePaymentMethod keep PaymentMethod on a tender the
 * payment actually used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelvinixCore;
using MelvinixDataLib;
using DevExpress;
using DevExpress.XtraEditors;
using VeldeVex;
using DevExpress.XtraReports;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;

namespace ElviZo
{
    public partial class frmLateRedemption : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Row being edited; btnRedeem_Click's changes reach the database through DB.SubmitChanges
        /// only because LoadReceipt fetched it through that same context. LoadReceipt sets it to
        /// null when no receipt matches.
        /// </summary>
        MelvinixDataLib.Payment Paymentrecord = new MelvinixDataLib.Payment();
        /// <summary>
        /// Replaced again in frmLateRedemption_Load, so any record must be fetched after Load for
        /// SubmitChanges to see it.
        /// </summary>
        MelvinixDataLib.MelvinixDataContext DB = new MelvinixDataLib.MelvinixDataContext();

        /// <summary>
        /// Tender that btnRedeem_Click reduces by the redeemed amount; set by LoadReceipt,
        /// rgPM_SelectedIndexChanged and ChangePaymentMethod.
        /// </summary>
        MelvinixCore.clsPaymentProcessing.PaymentMethodPayment PaymentMethod = clsPaymentProcessing.PaymentMethodPayment.CASH;
        /// <summary>
        /// When IsFromReportRecords is true the caller must set this before the form loads, because
        /// CheckBalance reads it without scanning a card.
        /// </summary>
        public string LoyaltyCardNumber;
        /// <summary>
        /// One entry per product from the balance enquiry; btnRedeem_Click walks it again to send
        /// redemptions using each entry's own membership number.
        /// </summary>
        List<clsClientRegistration.MemberProfile> MPBalanceList = new List<clsClientRegistration.MemberProfile>();
        public decimal RedemptionAmount = 0;
        /// <summary>
        /// Set by the Enter handler or, for IsFromReportRecords, by the caller; both LoadReceipt
        /// and btnRedeem_Click derive the product receipt numbers from it.
        /// </summary>
        public string Receiptnumber;

        public double dAmountDue = 0.00;
        private string CustomerNumber;

        /// <summary>
        /// Taken from the first balance entry after a successful enquiry.
        /// </summary>
        public string MembershipNumber;

        /// <summary>
        /// Balance totals reset on every enquiry. MBTotalRands and MBTotalUnits sum every entry,
        /// while the MYBO and WM fields hold just those two products; btnRedeem_Click splits using
        /// the Rand fields only.
        /// </summary>
        decimal MBTotalRands = 0.00m;
        decimal MBTotalMYBO = 0.00m;
        decimal MBTotalWM = 0.00m;
        decimal MBTotalUnits = 0.00m;
        decimal MBTotalMYBOUnits = 0.00m;
        decimal MBTotalWMUnits = 0.00m;

        /// <summary>
        /// Overwritten by the scan dialog and again before each product's redemption call.
        /// </summary>
        public clsLoadTransaction.Community Comm = clsLoadTransaction.Community.WMAN;

        /// <summary>
        /// When true, Load looks up Receiptnumber at once and CheckBalance uses the preset
        /// LoyaltyCardNumber instead of opening the scan dialog.
        /// </summary>
        public bool IsFromReportRecords = false;

        public frmLateRedemption()
        {
            InitializeComponent();
        }

        private void frmLateRedemption_Load(object sender, EventArgs e)
        {
            // New context per load, so the Payment fetched next is tracked by the instance that
            // will later save it.
            DB = new MelvinixDataContext();
            if (IsFromReportRecords)
            {
                LoadReceipt();
            }
        }

        /// <summary>
        /// Only Enter triggers a lookup; an exception from the lookup or the balance enquiry is
        /// caught and the form shows no message.
        /// </summary>
        private void txtReceiptNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    Receiptnumber = txtReceiptNumber.Text.Trim().ToUpper();
                    LoadReceipt();
                }
                catch (Exception ex)
                {

                }
            }
        }

        private void LoadReceipt()
        {
            // First payment whose trimmed Receipt_Number equals the trimmed input, or null when
            // none matches.
            Paymentrecord = DB.Payments.Where(x => x.Receipt_Number.Trim() == Receiptnumber.Trim()).FirstOrDefault();
            // Bound before the null check, so an unknown receipt also clears every bound field on
            // the form.
            bsPayment.DataSource = Paymentrecord;


            if (Paymentrecord == null)
            {
                XtraMessageBox.Show("Invoice Receiptnumber not Found! Please check the Receiptnumber", "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            CustomerNumber = Paymentrecord.CustomerNumber;
            // Tender is chosen by priority: bank transfer if positive, else credit card if
            // positive, else cash; cheque and gift card are never picked here. For example, Cash
            // 100 with CreditCard 50 gives CREDITCARD.
            PaymentMethod = Paymentrecord.BankTransfer > 0 ? clsPaymentProcessing.PaymentMethodPayment.BANKTRANSFER :
                    (Paymentrecord.CreditCard > 0 ? clsPaymentProcessing.PaymentMethodPayment.CREDITCARD : clsPaymentProcessing.PaymentMethodPayment.CASH);

            // Radio indexes are 0 cash, 1 cheque, 2 credit card, 3 gift card, 4 bank transfer,
            // with LOYALTY shown as cash. Setting SelectedIndex can raise
            // rgPM_SelectedIndexChanged.
            switch (PaymentMethod)
            {
                case clsPaymentProcessing.PaymentMethodPayment.BANKTRANSFER:
                    rgPM.SelectedIndex = 4;
                    break;
                case clsPaymentProcessing.PaymentMethodPayment.CASH:
                    rgPM.SelectedIndex = 0;
                    break;
                case clsPaymentProcessing.PaymentMethodPayment.CHEQUE:
                    rgPM.SelectedIndex = 1;
                    break;
                case clsPaymentProcessing.PaymentMethodPayment.CREDITCARD:
                    rgPM.SelectedIndex = 2;
                    break;
                case clsPaymentProcessing.PaymentMethodPayment.GIFTCARD:
                    rgPM.SelectedIndex = 3;
                    break;
                case clsPaymentProcessing.PaymentMethodPayment.LOYALTY:
                    rgPM.SelectedIndex = 0;
                    break;
            }


            string[] Invoicenumber = new string[2];
            // SplitMyString must return at least two parts, since both indexes are read.
            Invoicenumber = MelvinixDataLib.General.SplitMyString(Receiptnumber);

            // Each product has its own receipt number: "9" or "8" goes between the two parts and
            // "0" is appended, so parts "A" and "123" give "A91230" and "A81230". btnRedeem_Click
            // builds the same numbers, and the two derivations must match for this check to find
            // earlier redemptions.
            string ReceiptMYBO = Invoicenumber[0] + "9" + Invoicenumber[1] + "0";
            string ReceiptWM = Invoicenumber[0] + "8" + Invoicenumber[1] + "0";

            // A redemption under either product's receipt blocks the whole payment, and Redeem
            // stays hidden.
            if (clsLoadTransaction.CheckReceiptForRedemptionTransaction(ReceiptMYBO) || clsLoadTransaction.CheckReceiptForRedemptionTransaction(ReceiptWM))
            {
                XtraMessageBox.Show("This Payment has already been redeemed.", "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnRedeem.Visible = false;
            }
            else
            {
                if (IsFromReportRecords)
                {
                    CheckBalance();
                }
                else
                {
                    ScanCard();
                }
            }
        }

        private void ScanCard()
        {
            frmScanLoyaltyCard frm = new frmScanLoyaltyCard();
            // Only an OK result continues; cancelling leaves earlier totals and fields as they
            // were.
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                Comm = frm.Comm;
                LoyaltyCardNumber = frm.LBarcode;
                LoyaltyCardNumber = MelvinixDataLib.General.CleanNumber(LoyaltyCardNumber);

                MPBalanceList = new List<clsClientRegistration.MemberProfile>();
                txtMembershipNumber.Text = LoyaltyCardNumber;
                string[] BalanceEnquiryList;
                // Returns the product entries and a status array whose first element must be "OK"
                // before any entry is read.
                MPBalanceList = clsClientRegistration.BalanceEnquiryNew(LoyaltyCardNumber, out BalanceEnquiryList);

                // Totals are reset before summing so a second lookup does not add to the first.
                MBTotalRands = 0.00m;
                MBTotalMYBO = 0.00m;
                MBTotalWM = 0.00m;
                MBTotalUnits = 0.00m;
                MBTotalMYBOUnits = 0.00m;
                MBTotalWMUnits = 0.00m;

                if (BalanceEnquiryList[0].ToString() == "OK")
                {

                    // Both indicators start at "not OK" and switch to "OK" only if the loop finds
                    // that product.
                    picMBNotOK.Visible = true;
                    picMBOK.Visible = false;
                    picWMNotOK.Visible = true;
                    picWMOK.Visible = false;

                    // An OK status is taken to mean at least one entry exists, because index 0 is
                    // read directly.
                    MembershipNumber = MPBalanceList[0].membershipNumber;
                    txtMembershipNumber.Text = MembershipNumber;
                    for (int i = 0; i < MPBalanceList.Count; i++)
                    {
                        if (MPBalanceList[i].productId == "MYBO")
                        {
                            txtMBAvailableUnits.Text = MPBalanceList[i].availUnits.ToString();
                            MBTotalMYBOUnits = (decimal)MPBalanceList[i].availUnits;
                            txtMBAvailableRands.Text = MPBalanceList[i].availRands.ToString("N2");
                            MBTotalMYBO = (decimal)MPBalanceList[i].availRands;

                            picMBNotOK.Visible = false;
                            picMBOK.Visible = true;
                        }
                        if (MPBalanceList[i].productId == "WMAN")
                        {
                            txtWMAvailableUnits.Text = MPBalanceList[i].availUnits.ToString();
                            MBTotalWMUnits = (decimal)MPBalanceList[i].availUnits;
                            txtWMAvailableRands.Text = MPBalanceList[i].availRands.ToString("N2");
                            MBTotalWM = (decimal)MPBalanceList[i].availRands;

                            picWMNotOK.Visible = false;
                            picWMOK.Visible = true;
                        }
                        // Every entry counts toward the totals, including products other than MYBO
                        // and WMAN.
                        MBTotalUnits = MBTotalUnits + (decimal)MPBalanceList[i].availUnits;
                        MBTotalRands = MBTotalRands + (decimal)MPBalanceList[i].availRands;
                    }
                    txtTotalAvailableRands.Text = MBTotalRands.ToString("N2");
                    txtTotalAvailableUnits.Text = MBTotalUnits.ToString();
                    // Proposed amount: a stored Loyalty value wins; otherwise the smaller of
                    // AmountDue and the total balance. With Loyalty 0 and AmountDue 250, a balance
                    // of 180.50 gives "180.50" and a balance of 300 gives AmountDue's plain
                    // ToString.
                    txtLoyaltyAmount.Text = Paymentrecord.Loyalty > 0 ? Paymentrecord.Loyalty.ToString("N2") : (Paymentrecord.AmountDue < (double)MBTotalRands ? Paymentrecord.AmountDue.ToString() : MBTotalRands.ToString("N2"));

                    // Black marks an amount taken from the payment; maroon marks one computed from
                    // the balance.
                    txtLoyaltyAmount.ForeColor = Paymentrecord.Loyalty > 0 ? Color.Black : Color.Maroon;

                    // Redeem appears only when the card has a positive Rand balance.
                    btnRedeem.Visible = (MBTotalRands > 0);
                }
                else
                {
                    XtraMessageBox.Show("MyBonus not available!", "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Same balance fill as ScanCard but without a scan; also called after a successful
        /// redemption to show the reduced balances.
        /// </summary>
        private void CheckBalance()
        {
            MPBalanceList = new List<clsClientRegistration.MemberProfile>();
            LoyaltyCardNumber = MelvinixDataLib.General.CleanNumber(LoyaltyCardNumber);
            txtMembershipNumber.Text = LoyaltyCardNumber;
            string[] BalanceEnquiryList;
            MPBalanceList = clsClientRegistration.BalanceEnquiryNew(LoyaltyCardNumber, out BalanceEnquiryList);

            MBTotalRands = 0.00m;
            MBTotalMYBO = 0.00m;
            MBTotalWM = 0.00m;
            MBTotalUnits = 0.00m;
            MBTotalMYBOUnits = 0.00m;
            MBTotalWMUnits = 0.00m;

            if (BalanceEnquiryList[0].ToString() == "OK")
            {

                picMBNotOK.Visible = true;
                picMBOK.Visible = false;
                picWMNotOK.Visible = true;
                picWMOK.Visible = false;

                MembershipNumber = MPBalanceList[0].membershipNumber;
                txtMembershipNumber.Text = MembershipNumber;
                for (int i = 0; i < MPBalanceList.Count; i++)
                {
                    if (MPBalanceList[i].productId == "MYBO")
                    {
                        txtMBAvailableUnits.Text = MPBalanceList[i].availUnits.ToString();
                        MBTotalMYBOUnits = (decimal)MPBalanceList[i].availUnits;
                        txtMBAvailableRands.Text = MPBalanceList[i].availRands.ToString("N2");
                        MBTotalMYBO = MPBalanceList[i].availRands;

                        picMBNotOK.Visible = false;
                        picMBOK.Visible = true;
                    }
                    if (MPBalanceList[i].productId == "WMAN")
                    {
                        txtWMAvailableUnits.Text = MPBalanceList[i].availUnits.ToString();
                        MBTotalWMUnits = (decimal)MPBalanceList[i].availUnits;
                        txtWMAvailableRands.Text = MPBalanceList[i].availRands.ToString("N2");
                        MBTotalWM = MPBalanceList[i].availRands;

                        picWMNotOK.Visible = false;
                        picWMOK.Visible = true;
                    }
                    MBTotalUnits = MBTotalUnits + (decimal)MPBalanceList[i].availUnits;
                    MBTotalRands = MBTotalRands + MPBalanceList[i].availRands;
                }
                txtTotalAvailableRands.Text = MBTotalRands.ToString("N2");
                txtTotalAvailableUnits.Text = MBTotalUnits.ToString();

                txtLoyaltyAmount.Text = Paymentrecord.Loyalty > 0 ? Paymentrecord.Loyalty.ToString("N2") : (Paymentrecord.AmountDue < (double)MBTotalRands ? Paymentrecord.AmountDue.ToString() : MBTotalRands.ToString("N2"));
                txtLoyaltyAmount.ForeColor = Paymentrecord.Loyalty > 0 ? Color.Black : Color.Maroon;

                btnRedeem.Visible = (MBTotalRands > 0);
            }
            else
            {
                XtraMessageBox.Show("MyBonus not available!", "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }

        /// <summary>
        /// On confirmation, splits the requested amount across products, sends the redemptions, and
        /// on success updates and saves the payment.
        /// </summary>
        private void btnRedeem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult dr;
            dr = XtraMessageBox.Show("Continue to Redeem Late Transaction?", "Loyalty Card Redemption", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                double RedeemAmount = Convert.ToDouble(txtLoyaltyAmount.Text);

                string[] Result = new string[3];
                double amountMYBO = 0;
                double amountWMAN = 0;
                double Loyaltyamt = RedeemAmount;
                // A request of at least the whole balance redeems both products in full, and
                // RedeemAmount becomes their sum. For example, a request of 300 with MYBO 120 and
                // WM 60 sends 120 and 60 and records 180. The sum can be below MBTotalRands when
                // other products hold Rands.
                if (RedeemAmount >= (double)MBTotalRands)
                {
                    amountMYBO = (double)MBTotalMYBO;
                    amountWMAN = (double)MBTotalWM;
                    RedeemAmount = amountMYBO + amountWMAN;
                }
                else if (RedeemAmount < (double)MBTotalRands)
                {
                    // Otherwise MYBO is used first and the rest goes to WM, capped at its balance.
                    // A request of 150 with MYBO 120 and WM 60 gives 120 and 30; a request of 100
                    // gives 100 and 0. With no MYBO balance, Loyaltyamt keeps the full request for
                    // WM.
                    if (MBTotalMYBO > 0)
                    {
                        if (RedeemAmount >= (double)MBTotalMYBO)
                        {
                            amountMYBO = (double)MBTotalMYBO;
                            Loyaltyamt = RedeemAmount - amountMYBO;
                        }
                        else
                        {
                            amountMYBO = RedeemAmount;
                            Loyaltyamt = 0;
                        }
                    }
                    if (Loyaltyamt > 0)
                    {
                        if (Loyaltyamt >= (double)MBTotalWM)
                        {
                            amountWMAN = (double)MBTotalWM;
                        }
                        else
                        {
                            amountWMAN = Loyaltyamt;
                        }
                    }
                }

                // Same receipt derivation as in LoadReceipt, so the redemptions are stored where
                // the already-redeemed check looks.
                string[] Invoicenumber = new string[2];
                Invoicenumber = MelvinixDataLib.General.SplitMyString(Receiptnumber);

                string ReceiptMYBO = Invoicenumber[0] + "9" + Invoicenumber[1] + "0";
                string ReceiptWM = Invoicenumber[0] + "8" + Invoicenumber[1] + "0";

                // Result[0] holds the MYBO status, Result[1] the WMAN status, and Result[2] the
                // second value from whichever call ran last. A product with nothing allocated is
                // marked OK without a call.
                for (int i = 0; i < MPBalanceList.Count; i++)
                {

                    if (MPBalanceList[i].productId == "MYBO")
                    {                   //Send Redemption MYBO

                        if (amountMYBO > 0)
                        {
                            Comm = clsLoadTransaction.Community.MYBO;
                            string[] ResultMYBO = clsLoadTransaction.CreateRedeemTransactionFromPayment(ReceiptMYBO, CustomerNumber, MPBalanceList[i].membershipNumber, LoyaltyCardNumber, amountMYBO, Comm);

                            Result[0] = ResultMYBO[0];
                            Result[2] = ResultMYBO[1];
                        }
                        else
                        {
                            Result[0] = "OK";
                        }
                    }
                    else if (MPBalanceList[i].productId == "WMAN")
                    {                   //Send Redemption WMAN

                        if (amountWMAN > 0)
                        {
                            Comm = clsLoadTransaction.Community.WMAN;
                            string[] ResultWMAN = clsLoadTransaction.CreateRedeemTransactionFromPayment(ReceiptWM, CustomerNumber, MPBalanceList[i].membershipNumber, LoyaltyCardNumber, amountWMAN, Comm);
                            Result[1] = ResultWMAN[0];
                            Result[2] = ResultWMAN[1];
                        }
                        else
                        {
                            Result[1] = "OK";
                        }
                    }

                }

                // The ?? operators let an absent product take the other's status. Result[0] "OK"
                // with Result[1] null passes; both null fails.
                if ((Result[0] ?? Result[1]) == "OK" && (Result[1] ?? Result[0]) == "OK")
                {
                    // Only the selected tender is reduced by the amount actually sent; .Value
                    // reads the stored nullable amounts.
                    switch (PaymentMethod)
                    {
                        case clsPaymentProcessing.PaymentMethodPayment.BANKTRANSFER:
                            Paymentrecord.BankTransfer = Paymentrecord.BankTransfer.Value - (float)RedeemAmount;
                            break;
                        case clsPaymentProcessing.PaymentMethodPayment.CASH:
                            Paymentrecord.Cash = (float)Paymentrecord.Cash.Value - (float)RedeemAmount;
                            break;
                        case clsPaymentProcessing.PaymentMethodPayment.CHEQUE:
                            Paymentrecord.Cheque = (float)Paymentrecord.Cheque.Value - (float)RedeemAmount;
                            break;
                        case clsPaymentProcessing.PaymentMethodPayment.CREDITCARD:
                            Paymentrecord.CreditCard = (float)Paymentrecord.CreditCard.Value - (float)RedeemAmount;
                            break;
                        case clsPaymentProcessing.PaymentMethodPayment.GIFTCARD:
                            Paymentrecord.Voucher = (float)Paymentrecord.Voucher.Value - (float)RedeemAmount;
                            break;
                        case clsPaymentProcessing.PaymentMethodPayment.LOYALTY:
                            Paymentrecord.Loyalty = (float)Paymentrecord.Loyalty - (float)RedeemAmount;
                            break;
                    }

                    // Loyalty is set to the redeemed amount after the switch, so the LOYALTY
                    // case's subtraction is replaced by this value.
                    Paymentrecord.Loyalty = (float)RedeemAmount;

                    Paymentrecord.Reference = Result[2];

                    // EndEdit pushes pending binding edits into Paymentrecord before the context
                    // saves it.
                    bsPayment.EndEdit();
                    DB.SubmitChanges();
                    XtraMessageBox.Show("Loyalty Redemption Transaction Completed. Authorization Code - " + Result[2], "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Refreshes the balances shown after the redemption.
                    CheckBalance();
                }
                else
                {
                    XtraMessageBox.Show("Loyalty Redemption Transaction Failed. " + Result[2] + "   A backup has been made of this transaction and may be resubmitted.", "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }     
        }

        /// <summary>
        /// Applies the operator's tender choice, but if the payment has zero in that tender,
        /// ChangePaymentMethod restores the automatic choice. For example, with Cash 0 and
        /// CreditCard 50, picking Cash moves the selection back to index 2.
        /// </summary>
        private void rgPM_SelectedIndexChanged(object sender, EventArgs e)
        {
            var rg = sender as RadioGroup;

            // Without a loaded payment there are no amounts to check, so clicks before a lookup
            // are ignored.
            if (rg != null && Paymentrecord != null)
            {
                // Get the index of the selected item by the user.
                int index = rg.SelectedIndex;
                switch (index)
                {
                    case 0:
                        PaymentMethod = clsPaymentProcessing.PaymentMethodPayment.CASH;
                        if (Paymentrecord.Cash == 0)
                        {
                            ChangePaymentMethod();
                        }
                        break;
                    case 1:
                        PaymentMethod = clsPaymentProcessing.PaymentMethodPayment.CHEQUE;
                        if (Paymentrecord.Cheque == 0)
                        {
                            ChangePaymentMethod();
                        }
                        break;
                    case 2:
                        PaymentMethod = clsPaymentProcessing.PaymentMethodPayment.CREDITCARD;
                        if (Paymentrecord.CreditCard == 0)
                        {
                            ChangePaymentMethod();
                        }
                        break;
                    case 3:
                        PaymentMethod = clsPaymentProcessing.PaymentMethodPayment.GIFTCARD;
                        if (Paymentrecord.Voucher == 0)
                        {
                            ChangePaymentMethod();
                        }
                        break;
                    case 4:
                        PaymentMethod = clsPaymentProcessing.PaymentMethodPayment.BANKTRANSFER;
                        if (Paymentrecord.BankTransfer == 0)
                        {
                            ChangePaymentMethod();
                        }
                        break;

                }
            }
        }

        /// <summary>
        /// Uses the same priority as LoadReceipt. Setting SelectedIndex can re-enter
        /// rgPM_SelectedIndexChanged; for bank transfer and credit card the chosen tender is
        /// positive, so that handler keeps it and does not call back here.
        /// </summary>
        private void ChangePaymentMethod()
        {
            PaymentMethod = Paymentrecord.BankTransfer > 0 ? clsPaymentProcessing.PaymentMethodPayment.BANKTRANSFER :
                    (Paymentrecord.CreditCard > 0 ? clsPaymentProcessing.PaymentMethodPayment.CREDITCARD : clsPaymentProcessing.PaymentMethodPayment.CASH);

            switch (PaymentMethod)
            {
                case clsPaymentProcessing.PaymentMethodPayment.BANKTRANSFER:
                    rgPM.SelectedIndex = 4;
                    break;
                case clsPaymentProcessing.PaymentMethodPayment.CASH:
                    rgPM.SelectedIndex = 0;
                    break;
                case clsPaymentProcessing.PaymentMethodPayment.CHEQUE:
                    rgPM.SelectedIndex = 1;
                    break;
                case clsPaymentProcessing.PaymentMethodPayment.CREDITCARD:
                    rgPM.SelectedIndex = 2;
                    break;
                case clsPaymentProcessing.PaymentMethodPayment.GIFTCARD:
                    rgPM.SelectedIndex = 3;
                    break;
                case clsPaymentProcessing.PaymentMethodPayment.LOYALTY:
                    rgPM.SelectedIndex = 0;
                    break;
            }
        }
    }
}
