/*
 * Starts the app: turns on visual styles and GDI text rendering, passes this assembly to
 * WindowThread.Install, then runs frmMainMyBonus until it closes.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using MelvinixDataLib;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;

namespace ElviZo
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			WindowThread.Install(typeof(Program).Assembly);
			Application.Run(new frmMainMyBonus());
		}
	}
}
