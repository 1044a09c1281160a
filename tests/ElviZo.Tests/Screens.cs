using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ElviZo.Tests
{
    /// <summary>
    /// Drives the module's screens as a user does: a screen's controls by their field names, clicks
    /// on grid cells, and answers to the windows a click opens (message boxes and dialogs).
    /// </summary>
    static class Screens
    {
        /// <summary>Makes the test's thread a window thread, as the program's start does; call it before a window is made.</summary>
        public static void OnWindowThread() => WindowThread.Install(typeof(UniqueID).Assembly, typeof(Screens).Assembly);

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Runs a click while a timer answers each window that opens, in order: an answer closes a
        /// modal window (e.g. Answer(DialogResult.Yes)) or reads it. Every answer must be used.
        /// </summary>
        public static void Answering(Action click, params Action<Form>[] answers)
        {
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var queue = new Queue<Action<Form>>(answers);
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => !seen.Contains(f) && f.Visible);
                if (form == null || queue.Count == 0)
                    return;
                seen.Add(form);
                queue.Dequeue()(form);
            };
            timer.Start();
            try
            {
                click();
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Empty(queue);
        }

        public static Action<Form> Answer(DialogResult result)
        {
            return form => form.DialogResult = result;
        }

        /// <summary>The windows opened since the given ones, e.g. the modeless views a click opens.</summary>
        public static List<Form> OpenedSince(IEnumerable<Form> before)
        {
            Application.DoEvents();
            return Application.OpenForms.Cast<Form>().Except(before).ToList();
        }

        /// <summary>The DataGridView that shows a grid control's main view.</summary>
        public static DataGridView Grid(Control gridControl)
        {
            return gridControl.Controls[0].Controls.OfType<DataGridView>().First();
        }

        /// <summary>Clicks a cell (a grid button runs its handler), as the mouse does.</summary>
        public static void ClickCell(DataGridView grid, int row, string column, MouseButtons button = MouseButtons.Left)
        {
            int col = grid.Columns[column].Index;
            var args = new DataGridViewCellMouseEventArgs(col, row, 1, 1, new MouseEventArgs(button, 1, 1, 1, 0));
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { args });
        }

        /// <summary>Releases the right mouse button over a cell (a context menu opens there).</summary>
        public static void RightClick(DataGridView grid, int row, string column)
        {
            var cell = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false);
            var args = new MouseEventArgs(MouseButtons.Right, 1, cell.X + 2, cell.Y + 2, 0);
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { args });
        }

        /// <summary>Clicks a control that the user cannot see (raises its Click).</summary>
        public static void RaiseClick(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
