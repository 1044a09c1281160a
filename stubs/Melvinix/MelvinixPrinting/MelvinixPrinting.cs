// Stand-in for the point-of-sale library MelvinixPrinting: receipt parameters, the printer check (a printer is a folder under appSettings "PrinterSpool") and the loyalty balance receipt.
using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace MelvinixPrinting.Classes
{
    public static class GenPrinting
    {
        /// <summary>The heading of a printed receipt.</summary>
        public class ReportParameters
        {
            public string UserName { get; set; }
            public string TillName { get; set; }
            public DateTime PrintDate { get; set; }
            public bool Reprint { get; set; }
        }

        public static ReportParameters GetReportParameters(bool reprint)
        {
            return new ReportParameters { UserName = melvinix.PubClass.PUserName, TillName = melvinix.PubClass.TillName, PrintDate = DateTime.Now, Reprint = reprint };
        }
    }

    public enum PrinterStatus { Online, Offline }

    public static class PrinterStatusHelper
    {
        public static PrinterStatus CheckPrinterStatus(string printerName)
        {
            return PrinterSpool.IsOnline(printerName) ? PrinterStatus.Online : PrinterStatus.Offline;
        }
    }
}

namespace MelvinixPrinting.Reports
{
    /// <summary>The loyalty balance receipt: its heading, the member's balance and the card number (parameter 0).</summary>
    public class rptReceiptMyBonus : XtraReport
    {
        public BindingSource bsReportParameters = new BindingSource();
        public BindingSource bsBalanceData = new BindingSource();

        public rptReceiptMyBonus()
        {
            Parameters.Add(new Parameter { Name = "CardNumber", Type = typeof(string) });
        }
    }
}
