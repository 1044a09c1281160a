// Stand-in for DevExpress XtraBars: bar items and popup menus on a ContextMenuStrip, and the accordion navigation control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// DevExpress's BarItemVisibility also has OnlyInCustomizing and OnlyInRuntime; this stub has
    /// only Always and Never, and ShowPopup hides only Never.
    /// </summary>
    public enum BarItemVisibility { Always, Never }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }

        public Control Form { get; set; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarDockControl : Control { }

    public class BarItem : Component
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public BarItemVisibility Visibility { get; set; }
        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public class BarButtonItem : BarItem { }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    /// <summary>A context menu of its linked bar items; each menu entry raises its item's ItemClick.</summary>
    public class PopupMenu : ContextMenuStrip, ISupportInitialize
    {
        public PopupMenu() { Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty); }
        public PopupMenu(IContainer container) : base(container) { Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty); }

        public BarManager Manager { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public event EventHandler CloseUp;

        /// <summary>Shows the items that are not hidden (Visibility) at a screen point.</summary>
        public void ShowPopup(Point position)
        {
            Items.Clear();
            foreach (LinkPersistInfo link in LinksPersistInfo)
            {
                BarItem item = link.Item;
                if (item.Visibility != BarItemVisibility.Never)
                    Items.Add(item.Caption, item.Glyph, (s, e) => item.PerformClick());
            }
            Show(position);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Group, Item }
    public enum ImageLayoutMode { Default, CropImage }

    public class AccordionControlElement
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public ImageLayoutMode ImageLayoutMode { get; set; }
        public ElementStyle Style { get; set; }
        public bool Expanded { get; set; }
        public bool HeaderVisible { get; set; } = true;
        public ItemCollection<AccordionControlElement> Elements { get; } = new ItemCollection<AccordionControlElement>();
        public event EventHandler Click;

        internal void OnClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class AppearanceStates
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class AccordionAppearances
    {
        public AppearanceStates Item { get; } = new AppearanceStates();
    }

    public class ContextButtonsOptions
    {
        public Color BottomPanelColor { get; set; }
        public Padding BottomPanelPadding { get; set; }
        public Color CenterPanelColor { get; set; }
        public Color FarPanelColor { get; set; }
        public Padding FarPanelPadding { get; set; }
        public Color NearPanelColor { get; set; }
        public Padding NearPanelPadding { get; set; }
        public Color TopPanelColor { get; set; }
        public Padding TopPanelPadding { get; set; }
    }

    /// <summary>A column of group headers and item buttons; clicking an item raises its element's Click.</summary>
    public class AccordionControl : Panel, ISupportInitialize
    {
        public ItemCollection<AccordionControlElement> Elements { get; } = new ItemCollection<AccordionControlElement>();
        public int ItemHeight { get; set; } = 35;
        public bool ShowGroupExpandButtons { get; set; } = true;
        public AccordionAppearances Appearance { get; } = new AccordionAppearances();
        /// <summary>
        /// Appearance and ContextButtonsOptions are stored but never applied to the rows, whereas
        /// DevExpress paints its elements with them.
        /// </summary>
        public ContextButtonsOptions ContextButtonsOptions { get; } = new ContextButtonsOptions();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The rows are built once, when the control is created, so elements added or changed
            // later do not appear; DevExpress's AccordionControl shows such changes.
            var rows = new List<Control>();
            foreach (AccordionControlElement element in Elements)
                AddRows(element, rows);
            Controls.Clear();
            // Docked to the top, the control added last sits highest.
            for (int i = rows.Count - 1; i >= 0; i--)
                Controls.Add(rows[i]);
        }

        void AddRows(AccordionControlElement element, List<Control> rows)
        {
            if (element.Style == ElementStyle.Item)
            {
                var b = new Button
                {
                    Text = element.Text, Image = element.Image, Height = ItemHeight, Dock = DockStyle.Top, FlatStyle = FlatStyle.Flat,
                    TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText
                };
                b.Click += (s, e) => element.OnClick();
                rows.Add(b);
                return;
            }
            // Expanded and ShowGroupExpandButtons are not read here, so every group's children are
            // always listed. DevExpress instead hides the children of a collapsed group and lets
            // the user expand it.
            if (element.HeaderVisible)
                rows.Add(new Label { Text = element.Text, Height = 24, Dock = DockStyle.Top, Font = new Font(Font, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft });
            foreach (AccordionControlElement child in element.Elements)
                AddRows(child, rows);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(IBaseButton button) { Button = button; }
        public IBaseButton Button { get; }
    }

    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
}
