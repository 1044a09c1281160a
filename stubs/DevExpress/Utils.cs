// Stand-in for DevExpress.Utils and DevExpress.Data: appearance, formats and the small enums that the designers set.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        /// <summary>
        /// Setting BackColor, ForeColor or Font in this stub leaves the matching Options flag as it
        /// was, unlike DevExpress, which turns UseBackColor, UseForeColor or UseFont on when the
        /// property is set, so code run against this stub must set those flags itself.
        /// </summary>
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>A designer collection (AddRange) that tells its owner of each item added.</summary>
    public class ItemCollection<T> : Collection<T>
    {
        readonly Action<T> added;

        public ItemCollection(Action<T> added = null) { this.added = added; }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
                Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added?.Invoke(item);
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    /// <summary>A display format: "N2", "{0:N2}" or "d".</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        /// <summary>The .NET format pattern inside FormatString ("{0:N2}" gives "N2").</summary>
        public string Pattern => FormatType == FormatType.None || string.IsNullOrEmpty(FormatString) ? "" :
            FormatString.StartsWith("{0:") ? FormatString.Substring(3, FormatString.Length - 4) : FormatString;

        public string Format(object value)
        {
            return Pattern == "" ? System.Convert.ToString(value) : string.Format("{0:" + Pattern + "}", value);
        }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum ColumnSortOrder { None, Ascending, Descending }
}
