// Stand-in for the DevExpress types that the TreeList part builds on: its base control, the
// interfaces it lists (empty, as TreeList calls none of their members), attributes, and the
// coded-UI lookup. Namespaces named only in using directives get a holder class.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.Accessibility { internal static class NamespaceHolder { } }
namespace DevExpress.Data.Browsing { internal static class NamespaceHolder { } }
namespace DevExpress.Data.Controls.ExpressionEditor { internal static class NamespaceHolder { } }
namespace DevExpress.Data.Filtering { internal static class NamespaceHolder { } }
namespace DevExpress.Data.Filtering.Helpers { internal static class NamespaceHolder { } }
namespace DevExpress.Data.Filtering.Helpers.SearchInString { internal static class NamespaceHolder { } }
namespace DevExpress.Data.Helpers { internal static class NamespaceHolder { } }
namespace DevExpress.Data.Utils.ServiceModel { internal static class NamespaceHolder { } }
namespace DevExpress.Utils.Drawing { internal static class NamespaceHolder { } }
namespace DevExpress.Utils.Drawing.Animation { internal static class NamespaceHolder { } }
namespace DevExpress.Utils.Extensions { internal static class NamespaceHolder { } }
namespace DevExpress.Utils.Gesture { internal static class NamespaceHolder { } }
namespace DevExpress.Utils.Internal { internal static class NamespaceHolder { } }
namespace DevExpress.Utils.Menu { internal static class NamespaceHolder { } }
namespace DevExpress.Utils.OptionsFilter { internal static class NamespaceHolder { } }
namespace DevExpress.Utils.Serializing { internal static class NamespaceHolder { } }
namespace DevExpress.Utils.Serializing.Events { internal static class NamespaceHolder { } }
namespace DevExpress.Utils.Serializing.Helpers { internal static class NamespaceHolder { } }
namespace DevExpress.Utils.Serializing.History { internal static class NamespaceHolder { } }
namespace DevExpress.Utils.Svg { internal static class NamespaceHolder { } }
namespace DevExpress.Utils.Text { internal static class NamespaceHolder { } }
namespace DevExpress.Utils.Win { internal static class NamespaceHolder { } }
namespace DevExpress.XtraEditors.ApplicationOptions { internal static class NamespaceHolder { } }
namespace DevExpress.XtraEditors.ButtonPanel { internal static class NamespaceHolder { } }
namespace DevExpress.XtraEditors.ButtonPanel.ViewInfo { internal static class NamespaceHolder { } }
namespace DevExpress.XtraEditors.ButtonPanel.Win { internal static class NamespaceHolder { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceHolder { } }
namespace DevExpress.XtraEditors.DataAccess { internal static class NamespaceHolder { } }
namespace DevExpress.XtraEditors.Filtering { internal static class NamespaceHolder { } }
namespace DevExpress.XtraEditors.Filtering.GridHelpers { internal static class NamespaceHolder { } }
namespace DevExpress.XtraEditors.Filtering.Templates { internal static class NamespaceHolder { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class NamespaceHolder { } }
namespace DevExpress.XtraExport.Helpers { internal static class NamespaceHolder { } }
namespace DevExpress.XtraPrinting { internal static class NamespaceHolder { } }
namespace DevExpress.XtraTreeList.Accessibility { internal static class NamespaceHolder { } }
namespace DevExpress.XtraTreeList.Blending { internal static class NamespaceHolder { } }
namespace DevExpress.XtraTreeList.Data { internal static class NamespaceHolder { } }
namespace DevExpress.XtraTreeList.Design { internal static class NamespaceHolder { } }
namespace DevExpress.XtraTreeList.Export { internal static class NamespaceHolder { } }
namespace DevExpress.XtraTreeList.FilterEditor { internal static class NamespaceHolder { } }
namespace DevExpress.XtraTreeList.Filtering { internal static class NamespaceHolder { } }
namespace DevExpress.XtraTreeList.Handler { internal static class NamespaceHolder { } }
namespace DevExpress.XtraTreeList.Internal { internal static class NamespaceHolder { } }
namespace DevExpress.XtraTreeList.Nodes { internal static class NamespaceHolder { } }
namespace DevExpress.XtraTreeList.Nodes.Operations { internal static class NamespaceHolder { } }
namespace DevExpress.XtraTreeList.Painter { internal static class NamespaceHolder { } }
namespace DevExpress.XtraTreeList.Printing { internal static class NamespaceHolder { } }
namespace DevExpress.XtraTreeList.Scrolling { internal static class NamespaceHolder { } }
namespace DevExpress.XtraTreeList.StyleFormatConditions { internal static class NamespaceHolder { } }
namespace DevExpress.XtraTreeList.ViewInfo { internal static class NamespaceHolder { } }
namespace Utils.About { internal static class NamespaceHolder { } }

namespace DevExpress.XtraTreeList
{
    public interface IAccessibleGrid { }
    public interface IAppearanceOwner { }
    public interface IBasePrintable { }
    public interface IDXManagerPopupMenu { }
    public interface IEvaluatorDataAccess { }
    public interface IFilteredComponent { }
    public interface IFilteredComponentBase { }
    public interface IFilteredComponentColumns { }
    public interface IFilteredComponentColumnsClient { }
    public interface IGestureClient { }
    public interface INavigatableControl { }
    public interface IPrintable { }
    public interface IPrintableEx { }
    public interface ISearchControl { }
    public interface ISearchControlClient { }
    public interface IStringImageProvider { }
    public interface ISupportLookAndFeel { }
    public interface ISupportXtraAnimation { }
    public interface ISupportXtraSerializer { }
    public interface IToolTipControlClient { }
    public interface IXtraSerializable { }
    public interface IXtraSerializableLayout { }
    public interface IXtraSerializableLayoutEx { }
    public interface IClipboardManager<TColumn, TRow> { }
    public class DevExpressXtraTreeListLocalizedDescriptionAttribute : System.ComponentModel.DescriptionAttribute
    {
        public DevExpressXtraTreeListLocalizedDescriptionAttribute(string name) : base(name) { }
    }
    public class DXCategoryAttribute : System.ComponentModel.CategoryAttribute
    {
        public DXCategoryAttribute(string category) : base(category) { }
    }
}

namespace DevExpress.XtraTreeList.ToolboxIcons
{
    public class ToolboxIconsRootNS { }
}

namespace DevExpress.XtraEditors.Container
{
    /// <summary>Base of controls that host in-place editors.</summary>
    public class EditorContainer : Control { }
}

namespace DevExpress.Utils
{
    [AttributeUsage(AttributeTargets.Class)]
    public class DXToolboxItemAttribute : Attribute
    {
        public DXToolboxItemAttribute(bool show) { Show = show; }
        public bool Show { get; private set; }
    }
}

namespace DevExpress.Utils.Design.DataAccess
{
    [AttributeUsage(AttributeTargets.Class)]
    public class DataAccessMetadataAttribute : Attribute
    {
        public DataAccessMetadataAttribute(string technologies) { Technologies = technologies; }
        public string Technologies { get; private set; }
        public string SupportedProcessingModes { get; set; }
    }
}

namespace DevExpress.Utils.CodedUISupport
{
    public enum DXControlsSupported { None, TreeList, TreeListCustomizationListBox, TreeListCustomizationSheet }

    /// <summary>Which coded-UI enum each registered control type answers with.</summary>
    public static class ControlsToCodedUIEnum
    {
        static readonly Dictionary<Type, DXControlsSupported> map = new Dictionary<Type, DXControlsSupported>();
        public static void Add(Type type, DXControlsSupported value) { map.Add(type, value); }
        public static DXControlsSupported GetCodedUIEnum(object control)
        {
            for (Type t = control == null ? null : control.GetType(); t != null; t = t.BaseType)
                if (map.ContainsKey(t)) return map[t];
            return DXControlsSupported.None;
        }
    }

    public static class CodedUIUtils
    {
        /// <summary>The window message a UI-test tool sends to ask a control what it is.</summary>
        public const int IdentifyControlMessage = 0x0400 + 0x2DE1;
        public static bool IsIdentifyControlMessage(ref Message message, object sender)
        {
            return message.Msg == IdentifyControlMessage && sender is Control;
        }
    }
}
