// Stand-in for DevExpress XtraTab: the tab control and its pages on Windows Forms' TabControl.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPage : TabPage { }
}
