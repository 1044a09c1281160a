// Stand-in for DevExpress XtraEditors: forms, editors and their repository items, each on the nearest Windows Forms control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter }
    public enum RadioGroupItemsLayout { Default, Column, Flow }

    public class XtraForm : Form
    {
        /// <summary>Mono has no ContainerControl.Validate, and its EndCurrentEdit does not write bound editors back as .NET's does: validating them all does.</summary>
        public new bool Validate() => ValidateChildren();

        /// <summary>
        /// The module's dialogs close with Dispose(); Mono then leaves the windows that their modal
        /// loop disabled disabled. Ending the loop first, as .NET does, enables them again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal && DialogResult == DialogResult.None)
                DialogResult = DialogResult.Cancel;
            base.Dispose(disposing);
        }
    }

    public class XtraUserControl : UserControl { }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A group box whose custom header buttons sit in a strip under the caption and raise CustomButtonClick.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        readonly FlowLayoutPanel header = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28 };

        public GroupControl() { CustomHeaderButtons = new ItemCollection<IBaseButton>(AddHeaderButton); }

        public ItemCollection<IBaseButton> CustomHeaderButtons { get; }
        public GroupElementLocation CustomHeaderButtonsLocation { get; set; }
        public event BaseButtonEventHandler CustomButtonClick;

        void AddHeaderButton(IBaseButton button)
        {
            // Properties.Visible and ToolTip are not read, so a button built with visible false
            // still shows, unlike DevExpress, which hides it.
            var b = new Button { Text = button.Properties.Caption, Image = button.Properties.Image, AutoSize = true, TextImageRelation = TextImageRelation.ImageBeforeText };
            b.Click += (s, e) => CustomButtonClick?.Invoke(this, new BaseButtonEventArgs(button));
            header.Controls.Add(b);
            if (header.Parent == null)
                Controls.Add(header);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A text box with an EditValue (bindable), shown through Properties.DisplayFormat and checked against a RegEx mask.</summary>
    public class TextEdit : TextBox
    {
        object editValue;
        bool showing, modified;

        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit();
            Properties.Changed = () =>
            {
                ReadOnly = Properties.ReadOnly;
                // In DevExpress a MaxLength of 0 means no limit; here 0 or less falls back to
                // TextBox's default of 32767 characters.
                MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                ShowValue();
            };
        }

        public RepositoryItemTextEdit Properties { get; }
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                bool changed = !Equals(editValue, value);
                editValue = value;
                modified = false;
                ShowValue();
                if (changed)
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void ShowValue()
        {
            showing = true;
            // Null shows as empty text rather than NullText, and DisplayFormat is used while
            // editing too because EditFormat is never read. DevExpress shows NullText and edits
            // through EditFormat.
            Text = editValue == null || editValue is DBNull ? "" : Properties.DisplayFormat.Format(editValue);
            showing = false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!showing)
            {
                editValue = Text;
                modified = true;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
            base.OnTextChanged(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            // Only RegEx masks are enforced, and only when typed text is validated. Keys are not
            // filtered as they are in DevExpress, and empty text always passes.
            MaskProperties mask = Properties.Mask;
            // .NET has no possessive quantifiers ("++"); the greedy form accepts the same whole values here.
            if (modified && mask.MaskType == MaskType.RegEx && Text != "" && !Regex.IsMatch(Text, "^(?:" + Regex.Replace(mask.EditMask, @"(?<!\\)([+*?}])\+", "$1") + ")$"))
            {
                e.Cancel = true;
                if (mask.BeepOnError)
                    SystemSounds.Beep.Play();
            }
            base.OnValidating(e);
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit();
            Properties.Changed = () => { Text = Properties.Caption; AutoCheck = !Properties.ReadOnly; };
        }

        public RepositoryItemCheckEdit Properties { get; }
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => Checked;
            // Any value but true, null included, unchecks the box. Unlike DevExpress's CheckEdit,
            // there is no grayed state and no ValueChecked or ValueUnchecked mapping.
            set => Checked = value is bool b && b;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>Radio buttons built from Properties.Items; SelectedIndex and EditValue follow the checked one.</summary>
    public class RadioGroup : FlowLayoutPanel
    {
        int selectedIndex = -1;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup();
            Properties.Changed = BuildItems;
        }

        public RepositoryItemRadioGroup Properties { get; }
        public object MenuManager { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;

        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value == selectedIndex)
                    return;
                selectedIndex = value;
                for (int i = 0; i < Controls.Count; i++)
                    ((RadioButton)Controls[i]).Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get => selectedIndex >= 0 && selectedIndex < Properties.Items.Count ? Properties.Items[selectedIndex].Value : null;
            set => SelectedIndex = Properties.Items.ToList().FindIndex(i => Equals(i.Value, value));
        }

        void BuildItems()
        {
            // Properties.ReadOnly also triggers this rebuild but is not read, so the buttons stay
            // clickable, unlike a read-only DevExpress RadioGroup.
            FlowDirection = Properties.ItemsLayout == RadioGroupItemsLayout.Flow ? FlowDirection.LeftToRight : FlowDirection.TopDown;
            Controls.Clear();
            foreach (RadioGroupItem item in Properties.Items)
            {
                var rb = new RadioButton { Text = item.Description, AutoSize = true, Checked = Controls.Count == selectedIndex };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) SelectedIndex = Controls.IndexOf(rb); };
                Controls.Add(rb);
            }
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(Items); }

        public RepositoryItemComboBox Properties { get; }
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            // EditValue is always the shown text, so null comes back as an empty string;
            // DevExpress returns the value it was given.
            get => Text;
            set => Text = Convert.ToString(value);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>A drop-down list over Properties.DataSource; EditValue is the ValueMember of the chosen row.</summary>
    public class LookUpEdit : ComboBox
    {
        object editValue;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemLookUpEdit();
            Properties.Changed = () =>
            {
                DisplayMember = Properties.DisplayMember;
                ValueMember = Properties.ValueMember;
                DataSource = Properties.DataSource;
                // ReadOnly disables and greys the box, whereas a read-only DevExpress LookUpEdit
                // stays enabled and only refuses changes. Columns is not read, so the list shows
                // DisplayMember alone.
                Enabled = !Properties.ReadOnly;
            };
        }

        public RepositoryItemLookUpEdit Properties { get; }
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => SelectedIndex >= 0 && DataSource != null ? SelectedValue : editValue;
            set
            {
                editValue = value;
                if (DataSource == null)
                    return;
                if (value == null || value is DBNull)
                    SelectedIndex = -1;
                else
                    SelectedValue = value;
            }
        }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            base.OnSelectedValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            // The range is fixed at plus or minus 999999999, because Properties here has no
            // MinValue or MaxValue; DevExpress's SpinEdit has no limits while both are 0.
            Maximum = 999999999;
            Minimum = -999999999;
            Properties = new RepositoryItemSpinEdit();
            Properties.Changed = () =>
            {
                string pattern = Properties.DisplayFormat.Pattern;
                // Only N or F patterns set decimals: "N2" gives 2 places with thousands
                // separators, "F3" gives 3 without, "N" gives 0 with separators, and "C2" or "d"
                // gives 0; DevExpress shows any .NET pattern.
                DecimalPlaces = pattern.Length > 1 && "NnFf".IndexOf(pattern[0]) >= 0 ? int.Parse(pattern.Substring(1)) : 0;
                ThousandsSeparator = pattern.StartsWith("N", StringComparison.OrdinalIgnoreCase);
                ReadOnly = Properties.ReadOnly;
            };
        }

        public RepositoryItemSpinEdit Properties { get; }
        public object MenuManager { get; set; }

        public object EditValue
        {
            get => Value;
            // Convert.ToDecimal turns null into 0, so an empty value shows as 0 where DevExpress's
            // SpinEdit shows nothing. A value outside the range makes NumericUpDown throw.
            set => Value = Convert.ToDecimal(value);
        }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit();
            // Zoom also enlarges images smaller than the box, whereas DevExpress's Squeeze only
            // shrinks images larger than it.
            Properties.Changed = () => SizeMode = Properties.SizeMode == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
        }

        public RepositoryItemPictureEdit Properties { get; }
        public object MenuManager { get; set; }

        public object EditValue
        {
            get => Image;
            set => Image = value as Image;
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings; Changed tells the editor that owns them to apply them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal Action Changed;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed?.Invoke(); } }
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public event EventHandler Click;
        public event EventHandler EditValueChanged;

        internal void RaiseClick(object editor) => Click?.Invoke(editor, EventArgs.Empty);
        internal void RaiseEditValueChanged(object editor) => EditValueChanged?.Invoke(editor, EventArgs.Empty);

        public void BeginInit() { }
        public void EndInit() { Changed?.Invoke(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;

        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set { maxLength = value; Changed?.Invoke(); } }
        public string NullText { get; set; }
        public bool ValidateOnEnterKey { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public BorderStyles ButtonsStyle { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object editor, EditorButton button) => ButtonClick?.Invoke(editor, new ButtonPressedEventArgs(button));
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "", valueMember = "";

        public object DataSource { get => dataSource; set { dataSource = value; Changed?.Invoke(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; Changed?.Invoke(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; Changed?.Invoke(); } }
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
        public bool PopupSizeable { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox(ComboBox.ObjectCollection items) { Items = items; }
        public ComboBox.ObjectCollection Items { get; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";

        public string Caption { get => caption; set { caption = value; Changed?.Invoke(); } }
        public CheckStyles CheckStyle { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items = new ItemCollection<RadioGroupItem>(i => Changed?.Invoke()); }
        public ItemCollection<RadioGroupItem> Items { get; }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, HotFlat }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ButtonPredefines { Ellipsis, Glyph, Combo, Undo }
    public enum CameraMenuItemVisibility { Auto }
    public enum PictureSizeMode { Clip, Squeeze }
    public enum CheckStyles { Standard }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
            // Width, isLeft, imageLocation, shortcut, appearance, superTip and
            // enableImageTransparency are dropped, though DevExpress's EditorButton keeps them.
            Kind = kind;
            Caption = caption;
            Enabled = enabled;
            Visible = visible;
            Image = image;
            ToolTip = toolTip;
            Tag = tag;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public Image Image { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; } = "";
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, RegEx }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool BeepOnError { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public class ButtonProperties
    {
        public string Caption { get; set; }
        public Image Image { get; set; }
        public string ToolTip { get; set; }
        public bool Visible { get; set; } = true;
    }

    public interface IBaseButton
    {
        ButtonProperties Properties { get; }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class GroupBoxButton : IBaseButton
    {
        public GroupBoxButton(string caption, Image image) : this(caption, image, true, true, "") { }

        public GroupBoxButton(string caption, Image image, bool useCaption, bool visible, string toolTip)
        {
            Properties.Caption = caption;
            Properties.Image = image;
            Properties.Visible = visible;
            Properties.ToolTip = toolTip;
        }

        public ButtonProperties Properties { get; } = new ButtonProperties();
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A wait panel: its caption and description over a running marquee bar.</summary>
    public class ProgressPanel : Panel
    {
        readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        string caption = "Please Wait", description = "Loading ...";

        public ProgressPanel()
        {
            Controls.Add(label);
            Controls.Add(new ProgressBar { Dock = DockStyle.Bottom, Height = 12, Style = ProgressBarStyle.Marquee });
            ShowText();
        }

        public string Caption { get => caption; set { caption = value; ShowText(); } }
        public string Description { get => description; set { description = value; ShowText(); } }
        public new BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public int CaptionToDescriptionDistance { get; set; }
        public int ImageHorzOffset { get; set; }
        public int TextHorzOffset { get; set; }

        void ShowText() => label.Text = caption + Environment.NewLine + description;
    }
}
