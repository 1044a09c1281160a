/*
 * Checks that the transactions screen lists, focuses, opens and prints the accrual rows of a small
 * seeded ledger. Each test first seeds three rows with LoadLedger, then hosts the screen in a
 * fresh form with Open and loads the accruals. The grid's cells are read through Grid and Cells,
 * and the screen's private controls are reached by field name through Field. Clicks and mouse
 * releases are raised through reflection, and Application.DoEvents then pumps the resulting
 * messages. Windows opened by a click are found by title in Application.OpenForms, and a modal
 * message box is answered by the timer that Answer arms beforehand.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ElviZo.LoadTransactionsService;
using Xunit;

namespace ElviZo.Tests
{
    /// <summary>The transactions screen on its DevExpress stand-in: the grid, its buttons, its popup menu and its reports.</summary>
    public class ScreenTests
    {
        [Fact]
        public void Grid_shows_the_loaded_rows_and_reads_the_focused_row()
        {
            // Seeding comes before Open, so the rows already exist when LoadMBData reads them.
            LoadLedger();
            using (var form = Open(out ctrlTransactions screen))
            {
                // Only the two accrual rows are expected; the row with card 100000003 is a
                // redemption and is filtered out.
                screen.LoadMBData(transactionTypes.Accrual);
                DataGridView grid = Grid(screen);
                // Sorting makes the assertion independent of the order in which the grid lists its
                // rows.
                Assert.Equal(new[] { "100000001", "100000002" }, Cells(grid, "colCardNumber").OrderBy(x => x));

                grid.CurrentCell = grid["colCardNumber", 1];
                // DoEvents lets the change of current cell reach the GridView, so FocusedRowHandle
                // points at grid row 1 before it is compared.
                Application.DoEvents();
                var view = Field<GridView>(screen, "gvLoyalty");
                Assert.Equal(grid["colCardNumber", 1].Value, view.GetRowCellValue(view.FocusedRowHandle, "CardNumber"));
            }
        }

        [Fact]
        public void Button_column_opens_the_customer_of_its_row()
        {
            LoadLedger();
            using (var form = Open(out ctrlTransactions screen))
            {
                screen.LoadMBData(transactionTypes.Accrual);
                DataGridView grid = Grid(screen);
                // The customer number is read before the click because the profile window is found
                // by the title "Customer " plus this value.
                string customer = (string)grid["colCustomerNumber", 1].Value;

                Click(grid, grid.Columns["colCustomerNumber"].Index, 1, MouseButtons.Left);

                // Single fails if no window or more than one window has that title; closing the
                // profile keeps it out of OpenForms for the next test.
                Form profile = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Customer " + customer);
                profile.Close();
            }
        }

        [Fact]
        public void Popup_menu_item_changes_the_status_of_the_row_under_the_mouse()
        {
            LoadLedger();
            using (var form = Open(out ctrlTransactions screen))
            {
                screen.LoadMBData(transactionTypes.Accrual);
                DataGridView grid = Grid(screen);
                // The failed row is located by its response text, so the test does not depend on
                // row order.
                int failed = Cells(grid, "colResponse0").ToList().IndexOf("FAIL");
                var cell = grid.GetCellDisplayRectangle(grid.Columns["colCardNumber"].Index, failed, false);
                // The right button is released two pixels inside the card cell, so the screen
                // picks the row under the mouse rather than the focused row.
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Right, 1, cell.X + 2, cell.Y + 2, 0) });

                var menu = Field<ContextMenuStrip>(screen, "popupMenu1");
                Assert.True(menu.Visible);
                // The answer must be armed before the click: PerformClick blocks in the modal
                // message box, and only the timer's ticks inside that modal loop can close it.
                Answer("MyBonus", DialogResult.Yes);
                menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Change Status").PerformClick();

                Assert.Equal(new[] { "OK", "OK" }, Cells(grid, "colResponse0"));
                // A fresh data context reads the stored rows, confirming that the change reached
                // the database and not just the grid.
                using (var db = new MyBonusDataContext())
                    Assert.True(db.MBTransactions.Where(x => x.TransactionType == "Accrual").All(x => x.Response0 == "OK"));
            }
        }

        [Fact]
        public void Transaction_report_is_previewed_and_printed_to_the_spool_folder()
        {
            LoadLedger();
            // The spool folder is the configured spool root combined with the default printer's
            // name; printed pages are expected to land there as files.
            string spool = Path.Combine(ConfigurationManager.AppSettings["PrinterSpool"], melvinix.PubClass.PMyDefaultPrinter);
            Directory.CreateDirectory(spool);
            // The files present before printing are kept, so the single new file can be told apart
            // from older ones.
            var before = Directory.GetFiles(spool);
            using (var form = Open(out ctrlTransactions screen))
            {
                screen.LoadMBData(transactionTypes.Accrual);

                Field<Button>(screen, "btnPreview").PerformClick();
                Form preview = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Preview - rptTransactions");
                // The first control of the preview window holds the report text, which must match
                // the spooled file exactly.
                string shown = preview.Controls[0].Text;
                preview.Close();
                Field<Button>(screen, "btnPrint").PerformClick();

                // Single requires the print to add exactly one file.
                string printed = File.ReadAllText(Directory.GetFiles(spool).Except(before).Single());
                Assert.Equal(shown, printed);
                // With no date range or type chosen, the report header reads "Not Selected" and
                // "All".
                Assert.Contains("DateFrom: Not Selected", printed);
                Assert.Contains("TType: All", printed);
                Assert.Contains("100000001", printed);
                Assert.Contains("100000002", printed);
                Assert.DoesNotContain("100000003", printed);
            }
        }

        /// <summary>Two accruals (one failed) of two customers and a redemption.</summary>
        static void LoadLedger()
        {
            // Clearing before inserting leaves exactly these three rows, which the assertions
            // about two accruals and one OK or FAIL row rely on.
            Ledger.Clear();
            var first = Ledger.Row("Accrual", 1000, new DateTime(2003, 1, 10), card: "100000001");
            var second = Ledger.Row("Accrual", 2500, new DateTime(2003, 1, 11), "FAIL", "100000002");
            // The second accrual gets customer C002, so the two accrual rows belong to different
            // customers.
            second.CustomerNumber = "C002";
            using (var db = new MyBonusDataContext())
            {
                db.MBTransactions.InsertAllOnSubmit(new[] { first, second, Ledger.Row("Redemption", 500, new DateTime(2003, 1, 12), card: "100000003") });
                db.SubmitChanges();
            }
        }

        /// <summary>Hosts the screen in a window, as the main window does.</summary>
        static Form Open(out ctrlTransactions screen)
        {
            // The window thread must be installed before any control is created.
            Screens.OnWindowThread();
            screen = new ctrlTransactions { Dock = DockStyle.Fill };
            var form = new Form { Width = 1100, Height = 500 };
            form.Controls.Add(screen);
            form.Show();
            // Showing the form and pumping messages creates the handles and layout that
            // GetCellDisplayRectangle and focus changes need.
            Application.DoEvents();
            return form;
        }

        static T Field<T>(object owner, string name)
        {
            // Only non-public instance fields are searched; a wrong name makes GetField return
            // null, and GetValue then throws.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        static DataGridView Grid(Control control)
        {
            // Searches depth first and returns the first DataGridView found; returns null when the
            // control tree contains none.
            return control as DataGridView ?? control.Controls.Cast<Control>().Select(Grid).FirstOrDefault(g => g != null);
        }

        static IEnumerable<string> Cells(DataGridView grid, string column)
        {
            // Convert.ToString turns an empty cell (null) into an empty string, so the assertions
            // compare plain strings.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value));
        }

        /// <summary>A mouse click on a cell, as the grid receives it.</summary>
        static void Click(DataGridView grid, int column, int row, MouseButtons button)
        {
            // Focusing the cell first means a handler that reads the current row sees the clicked
            // row.
            grid.CurrentCell = grid[column, row];
            // Raises CellMouseClick as a real click would, at offset 2,2 inside the cell.
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(column, row, 2, 2, new MouseEventArgs(button, 1, 2, 2, 0)) });
            Application.DoEvents();
        }

        /// <summary>Answers the next message box with this caption when it shows.</summary>
        static void Answer(string caption, DialogResult answer)
        {
            // A Windows Forms timer ticks on the window thread, including inside the modal loop of
            // a message box.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The timer keeps polling until a modal form with this caption is open.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == caption && f.Modal);
                if (box == null)
                    return;
                // Disposing the timer before answering ensures it answers only one box.
                timer.Dispose();
                // Setting DialogResult on a modal form closes it, and its ShowDialog returns this
                // value.
                box.DialogResult = answer;
            };
            timer.Start();
        }
    }
}
