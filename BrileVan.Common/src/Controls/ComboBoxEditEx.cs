/*
 * A DevExpress combo box that keeps its own item list, rebuilds the drop-down from it, and narrows
 * it by substring as the text changes. Assigning _CustomItems refills the list. Typing raises
 * TextChanged, which stops if a real item is selected and otherwise refills with the matches and
 * opens the popup. When _ShowPrompt is true, index 0 holds a header line, so every "real item"
 * check uses > 0 instead of >= 0. GetSelectItemASUrl returns the selected item, or turns typed
 * text into a root web address.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace BrileVan.Common.Controls
{
    [ToolboxTabName("DX.13.1: 扩展")]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [System.ComponentModel.DefaultEvent("SelectedIndexChanged")]
    [System.ComponentModel.Description("Displays a drop-down list of text items.")]
    public class ComboBoxEditEx : ComboBoxEdit
    {
        /// <summary>
        /// Changing this does not refill the list by itself; it takes effect on the next
        /// _CustomItems assignment or text change.
        /// </summary>
        private bool showPrompt = false;

        [System.ComponentModel.Description("_CustomItems集合为空提示")]
        public string _EmptyPrompt
        {
            get { return emptyPrompt; }
            set { emptyPrompt = value; }
        }

        [System.ComponentModel.Description("_CustomItems集合不为空提示")]
        public string _NotEmptyPrompt
        {
            get { return notEmptyPrompt; }
            set { notEmptyPrompt = value; }
        }

        [System.ComponentModel.Description("是否显示_CustomItems集合为空提示")]
        public bool _ShowPrompt
        {
            get { return showPrompt; }
            set { showPrompt = value; }
        }

        [System.ComponentModel.Description("自定义集合")]
        public ICollection<string> _CustomItems
        {
            get { return customItems; }
            set
            {
                // The setter rebuilds the drop-down at once, so later edits to the same collection
                // appear only after another assignment or a text change.
                customItems = value;
                fillForumComboBox();
            }
        }

        #region 私有字段
        private ICollection<string> customItems = new List<string>();
        private string emptyPrompt = "无包含关键词的项";
        private string notEmptyPrompt = "请选择项";
        #endregion

        public ComboBoxEditEx()
        {
            InitializeComponent();
        }

        #region 自定义函数
        /// <summary>
        /// Built-in autocomplete is off, leaving the TextChanged handler to do all the filtering.
        /// </summary>
        private void InitializeComponent()
        {
            Properties.AutoComplete = false;
            base.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ComboBoxEditEx_ButtonPressed);
            base.TextChanged += new EventHandler(ComboBoxEditEx_TextChanged);
            Properties.MouseDown += new System.Windows.Forms.MouseEventHandler(Properties_MouseDown);
        }

        void Properties_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ShowPopup();
        }
        /// <summary>
        /// 获取选择项的ROOT域名地址
        /// </summary>
        /// <returns>域名地址</returns>
        public string GetSelectItemASUrl()
        {
            // This is true when no real item is chosen: with a header, index 0 is not an item, so
            // the test is <= 0; without one, it is < 0.
            if ((showPrompt && SelectedIndex <= 0) || (showPrompt == false && SelectedIndex < 0))
            {
                Text = Regex.Replace(Text.Trim().ToLower(), @"(http://)+", "http://");
                if (!Text.StartsWith("http", StringComparison.OrdinalIgnoreCase))
                {
                    Text = string.Format("http://{0}", Text);
                }
                // The caller must catch this exception; the control is focused and the list opened
                // first so the user can correct the entry.
                if (!Uri.IsWellFormedUriString(Text, UriKind.Absolute))
                {
                    Focus();
                    ShowPopup();
                    throw new Exception("无效网址！请选择或输入论坛地址！\n例：http://bbs.admin5.com/");
                }
                else
                {
                    return Text = IO.Functions._GetRootUrl(Text);
                }
            }
            else
                return SelectedItem.ToString();

        }
        /// <summary>
        /// A null argument means the full custom list. With three matches, the header reads "——" +
        /// notEmptyPrompt + "(3)——".
        /// </summary>
        private void fillForumComboBox(List<string> forums = null)
        {
            Properties.Items.Clear();
            if (forums == null)
            {
                forums = new List<string>(customItems);
            }
            if (showPrompt)
            {
                if (forums.Count > 0)
                {
                    Properties.Items.Add(string.Format("——{0}({1})——", notEmptyPrompt, forums.Count));
                }
                else
                {
                    Properties.Items.Add(string.Format("——{0}——", emptyPrompt));
                }
            }
            Properties.Items.AddRange(forums);
        }
        private void ComboBoxEditEx_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ShowPopup();
        }

        private void ComboBoxEditEx_TextChanged(object sender, EventArgs e)
        {
            string searchText = Text;
            // Only the header line starts with a dash, so choosing it puts the previous edit value
            // back as the text, or empty text when there was none.
            if (searchText.StartsWith("—"))
            {
                Text = searchText = Convert.ToString(OldEditValue);
            }
            DoValidate();
            if ((showPrompt && SelectedIndex > 0) || (showPrompt == false && SelectedIndex >= 0))
            {
                return;
            }
            List<string> suggestions = new List<string>();
            foreach (string val in customItems)
            {
                // Contains is case-sensitive, and an empty search text matches every item.
                if (val.Contains(searchText))
                    suggestions.Add(val);
            }
            fillForumComboBox(suggestions);
            ShowPopup();
        }


        /// <summary>
        /// The popup opens only while the control is visible.
        /// </summary>
        public override void ShowPopup()
        {
            if (Visible)
            {
                base.ShowPopup();
            }
        }
        #endregion
    }
}
