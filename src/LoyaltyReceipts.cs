/*
 * Prints a loyalty points balance receipt. It fills the receipt report with report parameters, the
 * member's balance data and the card number. It sends the report to the current user's receipt
 * printer only when the status check on that printer returns "Online"; otherwise it shows a
 * warning instead.
 */
using System;
using System.Windows.Forms;
using melvinix;
using DevExpress.XtraEditors;
using MelvinixDataLib;
using MelvinixPrinting.Classes;
using MelvinixPrinting.Reports;


namespace ElviZo
{
    public static class LoyaltyReceipts
    {
        public static void PrintLoyaltyPointReceipt(ElviZo.LoadTransactionsService.BalanceData BD, string CardNumber)
        { 
            rptReceiptMyBonus xDoc = null;
            try
            {
                MelvinixPrinting.Classes.GenPrinting.ReportParameters rp = new GenPrinting.ReportParameters();
                rp = GenPrinting.GetReportParameters(false);
                xDoc = new rptReceiptMyBonus();
                xDoc.bsReportParameters.DataSource = rp;
                xDoc.bsBalanceData.DataSource = BD;
                // The card number goes into the report's first parameter by position, so it
                // depends on the parameter order defined in the report.
                xDoc.Parameters[0].Value = CardNumber;

                // check if the default printer is online or not.
                if (PrinterStatusHelper.CheckPrinterStatus(UserInfo.GetUserRecieptPrinter(PubClass.PUserName)).ToString() == "Online")
                {
                    // The printer name is looked up again here rather than reused from the status
                    // check above.
                    xDoc.Print(UserInfo.GetUserRecieptPrinter(PubClass.PUserName));
                }
                else
                {
                    XtraMessageBox.Show("Default Printer is not online. Please check the printer to continue.", "Printer Offline", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The receipt could not be printed: " + ex.Message, "Print Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (xDoc != null)
                    xDoc.Dispose();
            }
        }
    }
}
