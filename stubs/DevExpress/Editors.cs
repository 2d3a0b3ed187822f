// Stand-in for the DevExpress WinForms editors (not served by any registry): thin classes over the
// plain Windows Forms controls, with only the members this project calls, so its forms open and
// work under Mono.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Locations { Default, Left, Top, Right, Bottom }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Combo, Ellipsis, Close }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class RadioGroupItem
    {
        internal RadioButton Button = new RadioButton { AutoSize = true };
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        /// <summary>The text may hold simple tags (HTML drawing); the button shows it without them.</summary>
        public string Description
        {
            get { return description; }
            set { description = value; Button.Text = System.Text.RegularExpressions.Regex.Replace(value ?? "", "<[^>]*>", ""); }
        }
        string description;
    }

    public class ComboBoxItemCollection
    {
        readonly ComboBox owner;
        internal ComboBoxItemCollection(ComboBox owner) { this.owner = owner; }
        public int Count { get { return owner.Items.Count; } }
        public object this[int index] { get { return owner.Items[index]; } }
        public void Add(object item) { owner.Items.Add(item); }
        public void AddRange(IEnumerable items) { foreach (object item in items) owner.Items.Add(item); }
        public void Clear() { owner.Items.Clear(); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings ("Properties"): one class holds every setting the project's editors use.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal Control Owner;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public bool AutoComplete { get; set; }
        public bool AllowFocused { get; set; }
        public bool AllowMouseWheel { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public string NullValuePrompt { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
        public string Caption
        {
            get { return Owner != null ? Owner.Text : caption; }
            set { caption = value; if (Owner != null) Owner.Text = value; }
        }
        string caption;
        public char PasswordChar
        {
            get { return (Owner as TextBox)?.PasswordChar ?? '\0'; }
            set { if (Owner is TextBox box) box.PasswordChar = value; }
        }
        public bool ReadOnly
        {
            get { return (Owner as TextBox)?.ReadOnly ?? false; }
            set { if (Owner is TextBox box) box.ReadOnly = value; }
        }
        public bool WordWrap
        {
            get { return (Owner as TextBox)?.WordWrap ?? false; }
            set { if (Owner is TextBox box) box.WordWrap = value; }
        }
        public ScrollBars ScrollBars
        {
            get { return (Owner as TextBox)?.ScrollBars ?? ScrollBars.None; }
            set { if (Owner is TextBox box) box.ScrollBars = value; }
        }
        public decimal MinValue
        {
            get { return (Owner as NumericUpDown)?.Minimum ?? 0; }
            set { if (Owner is NumericUpDown spin) spin.Minimum = value; }
        }
        public decimal MaxValue
        {
            get { return (Owner as NumericUpDown)?.Maximum ?? 0; }
            set { if (Owner is NumericUpDown spin) spin.Maximum = value; }
        }
        public event EventHandler EditValueChanged;
        public event MouseEventHandler MouseDown;
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseMouseDown(object sender, MouseEventArgs e) { MouseDown?.Invoke(sender, e); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemCheckEdit : RepositoryItem { }

    public class RepositoryItemComboBox : RepositoryItem
    {
        internal RepositoryItemComboBox(ComboBox owner) { Owner = owner; Items = new ComboBoxItemCollection(owner); }
        public ComboBoxItemCollection Items { get; private set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        internal RepositoryItemRadioGroup(XtraEditors.RadioGroup owner) { Owner = owner; Items = new RadioGroupItemCollection(owner); }
        public RadioGroupItemCollection Items { get; private set; }
    }

    public class RadioGroupItemCollection : IEnumerable
    {
        readonly XtraEditors.RadioGroup owner;
        readonly List<RadioGroupItem> items = new List<RadioGroupItem>();
        internal RadioGroupItemCollection(XtraEditors.RadioGroup owner) { this.owner = owner; }
        public int Count { get { return items.Count; } }
        public RadioGroupItem this[int index] { get { return items[index]; } }
        public int IndexOf(RadioGroupItem item) { return items.IndexOf(item); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public void AddRange(RadioGroupItem[] range)
        {
            foreach (RadioGroupItem item in range)
            {
                item.Button.Location = new Point(4, 4 + items.Count * 22);
                item.Button.CheckedChanged += (s, e) => { if (item.Button.Checked) owner.SelectedIndex = items.IndexOf(item); };
                items.Add(item);
                owner.Controls.Add(item.Button);
            }
            owner.ItemsAdded();
        }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, MiddleCenter, MiddleLeft, MiddleRight }

    public class XtraForm : Form { }

    public class XtraUserControl : UserControl { }

    public class SimpleButton : Button
    {
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageLocation ImageLocation { get; set; }
        public bool ShowToolTips { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public object StyleController { get; set; }
    }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string ToolTip { get; set; }
        public object StyleController { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItem { Owner = this }; }
        public RepositoryItem Properties { get; private set; }
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
        public object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }
        public event EventHandler EditValueChanged;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); EditValueChanged?.Invoke(this, e); }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; }
        public bool UseOptimizedRendering { get; set; }
    }

    public class HyperLinkEdit : TextEdit
    {
        public HyperLinkEdit() { ReadOnly = true; ForeColor = Color.Blue; Cursor = Cursors.Hand; }
        public event OpenLinkEventHandler OpenLink;
        protected override void OnClick(EventArgs e) { base.OnClick(e); OpenLink?.Invoke(this, new OpenLinkEventArgs(EditValue)); }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit { Owner = this }; }
        public RepositoryItemCheckEdit Properties { get; private set; }
        public object StyleController { get; set; }
        public object EditValue { get { return Checked; } set { Checked = Convert.ToBoolean(value); } }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }
        public RepositoryItemComboBox Properties { get; private set; }
        public object StyleController { get; set; }
        public object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }
        /// <summary>The text the editor held before the current change; null before the first one.</summary>
        public object OldEditValue { get; private set; }
        string lastText;
        public event ButtonPressedEventHandler ButtonPressed;
        bool showingPopup;
        /// <summary>Opens the list; ButtonPressed comes only from the user's drop-down button, not from here.</summary>
        public virtual void ShowPopup() { showingPopup = true; try { DroppedDown = true; } finally { showingPopup = false; } }
        public bool DoValidate() { OldEditValue = Text; return true; }
        protected override void OnTextChanged(EventArgs e) { OldEditValue = lastText; lastText = Text; base.OnTextChanged(e); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); Properties.RaiseMouseDown(this, e); }
        protected override void OnDropDown(EventArgs e) { base.OnDropDown(e); if (!showingPopup) ButtonPressed?.Invoke(this, new ButtonPressedEventArgs(null)); }
    }

    public class SpinEdit : NumericUpDown
    {
        public SpinEdit() { Properties = new RepositoryItem { Owner = this }; Maximum = 100000000; }
        public RepositoryItem Properties { get; private set; }
        public object StyleController { get; set; }
        public object EditValue { get { return Value; } set { Value = Convert.ToDecimal(value); } }
        public event EventHandler EditValueChanged;
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); EditValueChanged?.Invoke(this, e); }
    }

    public class ProgressBarControl : ProgressBar
    {
        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object StyleController { get; set; }
        public object EditValue { get { return Value; } set { Value = Convert.ToInt32(value); } }
    }

    public class RadioGroup : Panel
    {
        public RadioGroup() { Properties = new RepositoryItemRadioGroup(this); }
        public RepositoryItemRadioGroup Properties { get; private set; }
        public object StyleController { get; set; }
        int selectedIndex = -1;
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (selectedIndex == value) return;
                selectedIndex = value;
                if (value >= 0 && value < Properties.Items.Count) Properties.Items[value].Button.Checked = true;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public object EditValue
        {
            get { return selectedIndex >= 0 ? Properties.Items[selectedIndex].Value : null; }
            set { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, value)) SelectedIndex = i; editValue = value; }
        }
        object editValue;
        public event EventHandler SelectedIndexChanged;
        /// <summary>An edit value set before the items selects its item once they are added, without a change event.</summary>
        internal void ItemsAdded()
        {
            if (selectedIndex >= 0 || editValue == null) return;
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Equals(Properties.Items[i].Value, editValue)) { selectedIndex = i; Properties.Items[i].Button.Checked = true; }
        }
    }
}
