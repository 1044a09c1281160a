// Stand-in for DevExpress XtraGrid: a GridControl that shows each GridView as a DataGridView with FieldName columns, button and look-up columns, footer sums and master/detail levels.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows its MainView over DataSource; each level of LevelTree adds a detail view below that
    /// shows the RelationName list of its parent view's focused row.
    /// </summary>
    public class GridControl : Panel, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        object dataSource;
        BaseView mainView;

        public object DataSource { get => dataSource; set { dataSource = value; Rebuild(); } }
        public BaseView MainView { get => mainView; set { mainView = value; Rebuild(); } }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

        void Rebuild()
        {
            Controls.Clear();
            if (!(mainView is GridView main))
                return;
            Controls.Add(main.Host);
            AddLevels(main, LevelTree);
            main.Bind(dataSource);
        }

        void AddLevels(GridView parent, GridLevelNode node)
        {
            parent.Levels = node.Nodes;
            foreach (GridLevelNode level in node.Nodes)
                if (level.LevelTemplate is GridView detail)
                {
                    detail.ParentView = parent;
                    detail.Host.Dock = DockStyle.Bottom;
                    detail.Host.Height = Math.Max(Height / 3, 100);
                    Controls.Add(detail.Host);
                    AddLevels(detail, level);
                }
        }

        public void BeginInit() { }
        public void EndInit() { Rebuild(); }
    }

    public class ControlNavigator
    {
        public Padding Margin { get; set; }
    }

    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public ItemCollection<GridLevelNode> Nodes { get; } = new ItemCollection<GridLevelNode>();
    }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
    }

    public class GridGroupSummaryItem : GridColumnSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { ShowInColumn = showInColumn; }
        public GridColumn ShowInColumn { get; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    /// <summary>A column of a GridView: the DataGridView column it shows as follows its settings.</summary>
    public class GridColumn
    {
        internal GridView View;
        internal DataGridViewColumn Column;
        string fieldName = "", caption;
        bool visible;
        int width = 75;
        RepositoryItem columnEdit;

        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value; View?.SyncColumns(); } }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; View?.SyncColumns(); } }
        public string Caption { get => caption; set { caption = value; if (Column != null) Column.HeaderText = HeaderText; } }
        public bool Visible { get => visible; set { visible = value; if (Column != null) Column.Visible = value; } }
        /// <summary>
        /// Setting VisibleIndex changes neither Visible nor the column order once the columns are
        /// made. In DevExpress, an index of 0 or more shows the column and -1 hides it.
        /// </summary>
        public int VisibleIndex { get; set; } = -1;
        public int Width { get => width; set { width = value; if (Column != null) Column.Width = value; } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public string ToolTip { get; set; }
        public UnboundColumnType UnboundType { get; set; }

        /// <summary>The caption, or the field name split at its capitals ("CardNumber" shows "Card Number").</summary>
        internal string HeaderText => !OptionsColumn.ShowCaption ? "" : caption ?? Regex.Replace(fieldName, "(?<=[a-z])(?=[A-Z])", " ");

        internal DataGridViewColumn CreateColumn(Type fieldType)
        {
            if (columnEdit is RepositoryItemLookUpEdit lookUp)
                Column = new DataGridViewComboBoxColumn { CellTemplate = new LookUpCell(), DataSource = lookUp.DataSource, DisplayMember = lookUp.DisplayMember, ValueMember = lookUp.ValueMember };
            else if (columnEdit is RepositoryItemButtonEdit buttonEdit)
                Column = new DataGridViewButtonColumn
                {
                    Text = buttonEdit.Buttons.Select(b => b.Caption).FirstOrDefault(c => !string.IsNullOrEmpty(c)) ?? "...",
                    UseColumnTextForButtonValue = fieldType == null
                };
            else if (fieldType == typeof(bool) || fieldType == typeof(bool?))
                Column = new DataGridViewCheckBoxColumn();
            else
                Column = new DataGridViewTextBoxColumn();
            Column.Name = Name;
            Column.DataPropertyName = fieldName;
            Column.HeaderText = HeaderText;
            Column.Visible = visible;
            Column.Width = width;
            // AllowFocus, AllowMove, AllowSize and FixedWidth are stored but never applied to the
            // DataGridView column; DevExpress enforces each of them.
            Column.ReadOnly = OptionsColumn.ReadOnly || !OptionsColumn.AllowEdit;
            Column.DefaultCellStyle.Format = DisplayFormat.Pattern;
            Column.ToolTipText = ToolTip ?? "";
            Column.Tag = this;
            return Column;
        }

        /// <summary>
        /// A lookup's cell: Mono keeps the chosen item's shown text as the value and shows the value as it is; the value is
        /// the item's ValueMember, shown as its DisplayMember.
        /// </summary>
        class LookUpCell : DataGridViewComboBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                object item = (DataSource as System.Collections.IList)?.Cast<object>().FirstOrDefault(i => Equals(Member(i, ValueMember), value));
                return base.GetFormattedValue(item == null ? value : Member(item, DisplayMember), rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }

            static object Member(object item, string name) => TypeDescriptor.GetProperties(item)[name]?.GetValue(item);

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                if (DataGridView?.EditingControl is ComboBox box && box.SelectedValue != null)
                    return box.SelectedValue;
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways }
    public enum ScrollVisibility { Auto, Always, Never }

    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Row = row;
        }

        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        /// <summary>
        /// The event is raised only to read values (on each cell format and before a button click).
        /// It is never raised with IsSetData to save an edited unbound value, as DevExpress does.
        /// </summary>
        public bool IsGetData => true;
        public bool IsSetData => false;
        public object Value { get; set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    /// <summary>
    /// Only ShowFooter and ColumnAutoWidth are read. ShowGroupPanel, ColumnHeaderAutoHeight, the
    /// even and odd row settings, OptionsSelection's appearance flags, Appearance, FocusRectStyle
    /// and HorzScrollVisibility have no effect, unlike in DevExpress.
    /// </summary>
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; } = DefaultBoolean.Default;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool MultiSelect { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : RowClickEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column) : base(e, rowHandle) { Column = column; }
        public GridColumn Column { get; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    /// <summary>
    /// A grid view over a DataGridView: row handles are the grid's row indexes, fields are read
    /// from the bound row objects, and button columns raise their editor's ButtonClick for the row.
    /// </summary>
    public class GridView : BaseView
    {
        internal readonly Panel Host = new Panel { Dock = DockStyle.Fill };
        internal IList<GridLevelNode> Levels;
        public GridView ParentView { get; internal set; }
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false
        };
        readonly Label footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleRight };
        static readonly FieldInfo ListPosition = typeof(CurrencyManager).GetField("listposition", BindingFlags.Instance | BindingFlags.NonPublic);
        BindingSource clampedSource;
        int focusedRow = GridControl.InvalidRowHandle;
        bool initializing, binding;
        List<int> keptSelection;
        IBindingList boundList;
        Type boundType;

        public GridView()
        {
            Columns = new ItemCollection<GridColumn>(c => { c.View = this; SyncColumns(); });
            Host.Controls.Add(grid);
            Host.Controls.Add(footer);
            grid.CurrentCellChanged += (s, e) => FocusChanged();
            grid.BindingContextChanged += (s, e) => ListChanged(null, null);
            grid.CellMouseClick += (s, e) => CellClicked(e);
            // Mono's DataGridView clears the selection when a click moves its BindingSource's position:
            // a Ctrl+click keeps the rows selected before it and toggles the clicked one.
            grid.MouseDown += (s, e) => keptSelection = Control.ModifierKeys == Keys.Control && grid.MultiSelect
                ? grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToList() : null;
            grid.CellMouseUp += (s, e) =>
            {
                if (keptSelection == null || e.RowIndex < 0)
                    return;
                bool was = keptSelection.Remove(e.RowIndex);
                keptSelection.ForEach(i => grid.Rows[i].Selected = true);
                grid.Rows[e.RowIndex].Selected = !was;
                keptSelection = null;
            };
            grid.MouseUp += (s, e) => MouseUp?.Invoke(this, e);
            grid.CellFormatting += (s, e) => FormatUnboundCell(e);
            // Conversion errors are dropped silently, so a value that fails to convert is
            // discarded, whereas DevExpress reports the invalid cell to the user.
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (grid.CurrentCell is DataGridViewComboBoxCell)
                    grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            grid.CellValueChanged += (s, e) =>
            {
                // The sender is a new LookUpEdit holding only the cell's value, with no data
                // source, rather than the grid's in-place editor that DevExpress passes.
                if (e.RowIndex >= 0 && ColumnAt(e.ColumnIndex)?.ColumnEdit is RepositoryItemLookUpEdit lookUp)
                    lookUp.RaiseEditValueChanged(new LookUpEdit { EditValue = grid[e.ColumnIndex, e.RowIndex].Value });
            };
        }

        public ItemCollection<GridColumn> Columns { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public List<GridSummaryItem> GroupSummary { get; } = new List<GridSummaryItem>();
        /// <summary>
        /// GroupSummary and SortInfo are never read, so rows keep the data source's order and are
        /// not grouped, whereas DevExpress sorts and groups by them.
        /// </summary>
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event MouseEventHandler MouseUp;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        public int FocusedRowHandle
        {
            get => grid.CurrentCell?.RowIndex ?? GridControl.InvalidRowHandle;
            set
            {
                if (value >= 0 && value < grid.Rows.Count)
                    grid.CurrentCell = grid.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            }
        }

        /// <summary>The parent view's row whose details this view shows: its focused row.</summary>
        public int SourceRowHandle => ParentView?.FocusedRowHandle ?? GridControl.InvalidRowHandle;

        public object GetRow(int rowHandle) => Row(rowHandle);

        public int GetDataSourceRowIndex(int rowHandle) => Row(rowHandle) is object row ? ((System.Collections.IList)ListBindingHelper.GetList(grid.DataSource)).IndexOf(row) : -1;

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = Row(rowHandle);
            return row == null ? null : TypeDescriptor.GetProperties(row).Find(fieldName, false)?.GetValue(row);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = Row(rowHandle);
            PropertyDescriptor field = row == null ? null : TypeDescriptor.GetProperties(row).Find(fieldName, false);
            if (field == null)
                return;
            field.SetValue(row, value);
            grid.InvalidateRow(rowHandle);
            ShowFooter();
        }

        /// <summary>The selected row handles in order; a view without multi-select answers its focused row when none is selected.</summary>
        public int[] GetSelectedRows()
        {
            int[] rows = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            return rows.Length > 0 || FocusedRowHandle < 0 || OptionsSelection.MultiSelect ? rows : new[] { FocusedRowHandle };
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            DataGridView.HitTestInfo hit = grid.HitTest(point.X, point.Y);
            // Only cells and column headers are told apart; every other spot, row headers
            // included, gives None, since GridHitTest here has three values against DevExpress's
            // many.
            GridHitTest test = hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0 ? GridHitTest.RowCell
                : hit.Type == DataGridViewHitTestType.ColumnHeader ? GridHitTest.Column : GridHitTest.None;
            return new GridHitInfo(test, test == GridHitTest.RowCell ? hit.RowIndex : GridControl.InvalidRowHandle, ColumnAt(hit.ColumnIndex));
        }

        /// <summary>Reads the rows again: a detail view from its parent's focused row, a main view from its data source.</summary>
        public void RefreshData()
        {
            if (ParentView != null)
                ParentView.ShowDetails(true);
            else if (grid.DataSource is BindingSource bs)
                bs.ResetBindings(false);
            else
                Bind(grid.DataSource, true);
        }

        public override void BeginInit() { initializing = true; }
        public override void EndInit() { initializing = false; SyncColumns(); }

        /// <summary>Shows a data source; a list already shown is read again only when forced (its items may have changed).</summary>
        internal void Bind(object dataSource, bool force = false)
        {
            if (dataSource == grid.DataSource && !force)
                return;
            if (boundList != null)
                boundList.ListChanged -= ListChanged;
            // Mono's DataGridView moves to a BindingSource's old position when its list is replaced by
            // a shorter one, and fails; the position is brought within the new list before the grid reads it.
            if (dataSource is BindingSource bs && bs != clampedSource)
            {
                clampedSource = bs;
                bs.CurrencyManager.ListChanged += (s, e) => { if (bs.Position >= bs.Count) ListPosition.SetValue(bs.CurrencyManager, bs.Count - 1); };
            }
            binding = true;
            grid.DataSource = null;
            grid.DataSource = dataSource;
            binding = false;
            boundList = dataSource as IBindingList;
            if (boundList != null)
                boundList.ListChanged += ListChanged;
            boundType = null;
            ListChanged(null, null);
        }

        /// <summary>After the rows change: columns for a new row type, then focus, details and footer.</summary>
        void ListChanged(object sender, ListChangedEventArgs e)
        {
            if (!initializing && ListBindingHelper.GetListItemType(grid.DataSource) != boundType)
                SyncColumns();
            FocusChanged();
            ShowDetails();
            ShowFooter();
        }

        /// <summary>Makes the DataGridView's columns from the GridColumns, in VisibleIndex order.</summary>
        internal void SyncColumns()
        {
            if (initializing)
                return;
            PropertyDescriptorCollection fields = ListBindingHelper.GetListItemProperties(grid.DataSource);
            boundType = ListBindingHelper.GetListItemType(grid.DataSource);
            grid.Columns.Clear();
            foreach (GridColumn column in Columns.OrderBy(c => c.Visible && c.VisibleIndex >= 0 ? c.VisibleIndex : int.MaxValue))
                grid.Columns.Add(column.CreateColumn(fields.Find(column.FieldName, false)?.PropertyType));
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            ShowFooter();
        }

        object Row(int rowHandle) => rowHandle >= 0 && rowHandle < grid.Rows.Count ? grid.Rows[rowHandle].DataBoundItem : null;

        GridColumn ColumnAt(int index) => index >= 0 && index < grid.Columns.Count ? grid.Columns[index].Tag as GridColumn : null;

        void FocusChanged()
        {
            int row = FocusedRowHandle;
            if (binding || row == focusedRow)
                return;
            int previous = focusedRow;
            focusedRow = row;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, row));
            ShowDetails();
        }

        /// <summary>Binds each detail view to the relation list of the focused row.</summary>
        internal void ShowDetails(bool force = false)
        {
            if (Levels == null)
                return;
            object row = Row(FocusedRowHandle);
            foreach (GridLevelNode level in Levels)
                (level.LevelTemplate as GridView)?.Bind(row == null ? null : TypeDescriptor.GetProperties(row).Find(level.RelationName, false)?.GetValue(row), force);
        }

        CustomColumnDataEventArgs UnboundData(GridColumn column, int rowHandle)
        {
            var args = new CustomColumnDataEventArgs(column, rowHandle, Row(rowHandle));
            CustomUnboundColumnData?.Invoke(this, args);
            return args;
        }

        void FormatUnboundCell(DataGridViewCellFormattingEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (e.RowIndex < 0 || column == null || column.UnboundType == UnboundColumnType.Bound)
                return;
            object value = UnboundData(column, e.RowIndex).Value;
            if (value != null)
                e.Value = value;
            if (column.ColumnEdit != null && !column.ColumnEdit.Enabled)
                e.CellStyle.ForeColor = SystemColors.GrayText;
        }

        void CellClicked(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            GridColumn column = ColumnAt(e.ColumnIndex);
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, e.RowIndex, column));
            RowClick?.Invoke(this, new RowClickEventArgs(e, e.RowIndex));
            if (e.Button != MouseButtons.Left || !(grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn) || !(column.ColumnEdit is RepositoryItemButtonEdit edit))
                return;
            // The row's unbound data may switch the editor off for this row (as a status does for resubmitting).
            if (column.UnboundType != UnboundColumnType.Bound)
                UnboundData(column, e.RowIndex);
            if (!edit.Enabled)
                return;
            // Each cell acts as a single button, so the first editor button (or a blank one when
            // there are none) is always reported. DevExpress reports the button actually pressed.
            edit.RaiseButtonClick(this, edit.Buttons.FirstOrDefault() ?? new EditorButton());
            edit.RaiseClick(this);
        }

        void ShowFooter()
        {
            var sums = new List<string>();
            List<object> rows = grid.Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).Where(r => r != null).ToList();
            foreach (GridColumn column in Columns.Where(c => c.Visible))
                foreach (GridSummaryItem item in column.Summary)
                {
                    object total = item.SummaryType == SummaryItemType.Count ? rows.Count
                        : (object)rows.Sum(r => Convert.ToDouble(TypeDescriptor.GetProperties(r).Find(item.FieldName, false)?.GetValue(r)));
                    sums.Add(column.HeaderText + " " + string.Format(item.DisplayFormat ?? "{0}", total));
                }
            // All sums share one right-aligned label under the grid, each prefixed by its column
            // header, instead of sitting under their own columns as in DevExpress's footer.
            footer.Visible = OptionsView.ShowFooter && sums.Count > 0;
            footer.Text = string.Join("    ", sums);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Column }

    public class GridHitInfo
    {
        public GridHitInfo(GridHitTest hitTest, int rowHandle, GridColumn column)
        {
            HitTest = hitTest;
            RowHandle = rowHandle;
            Column = column;
        }

        public GridHitTest HitTest { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }
}
