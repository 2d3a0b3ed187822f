// Stand-in for the DevExpress TreeList types that the TreeList part (005) names: empty types,
// event-handler delegates and marker interfaces, so the part builds; only the coded-UI lookup
// does work. Namespaces named only in using directives get a holder class.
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
    public delegate void AfterDragNodeEventHandler(object sender, EventArgs e);
    public delegate void AfterDropNodeEventHandler(object sender, EventArgs e);
    public delegate void BaseContainerValidateEditorEventHandler(object sender, EventArgs e);
    public delegate void BeforeCollapseEventHandler(object sender, EventArgs e);
    public delegate void BeforeDragNodeEventHandler(object sender, EventArgs e);
    public delegate void BeforeDropNodeEventHandler(object sender, EventArgs e);
    public delegate void BeforeExpandEventHandler(object sender, EventArgs e);
    public delegate void BeforeFocusNodeEventHandler(object sender, EventArgs e);
    public delegate void CalcNodeDragImageIndexEventHandler(object sender, EventArgs e);
    public delegate void CalcNodeHeightEventHandler(object sender, EventArgs e);
    public delegate void CheckNodeEventHandler(object sender, EventArgs e);
    public delegate void ColumnChangedEventHandler(object sender, EventArgs e);
    public delegate void CompareNodeValuesEventHandler(object sender, EventArgs e);
    public delegate void CreateCustomNodeEventHandler(object sender, EventArgs e);
    public delegate void CustomColumnDataEventHandler(object sender, EventArgs e);
    public delegate void CustomizeNewNodeFromOuterDataEventHandler(object sender, EventArgs e);
    public delegate void FocusedColumnChangedEventHandler(object sender, EventArgs e);
    public delegate void FocusedNodeChangedEventHandler(object sender, EventArgs e);
    public delegate void GetCustomNodeCellEditEventHandler(object sender, EventArgs e);
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, EventArgs e);
    public delegate void GetCustomSummaryValueEventHandler(object sender, EventArgs e);
    public delegate void GetNodeDisplayValueEventHandler(object sender, EventArgs e);
    public delegate void GetPreviewTextEventHandler(object sender, EventArgs e);
    public delegate void GetSelectImageEventHandler(object sender, EventArgs e);
    public delegate void GetStateImageEventHandler(object sender, EventArgs e);
    public delegate void InvalidNodeExceptionEventHandler(object sender, EventArgs e);
    public delegate void InvalidValueExceptionEventHandler(object sender, EventArgs e);
    public delegate void NodeChangedEventHandler(object sender, EventArgs e);
    public delegate void NodeClickEventHandler(object sender, EventArgs e);
    public delegate void NodeEventHandler(object sender, EventArgs e);
    public delegate void NodePreviewHeightEventHandler(object sender, EventArgs e);
    public delegate void ValidateNodeEventHandler(object sender, EventArgs e);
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
    public enum LineStyle { Default }
    public enum ScrollVisibility { Default }
    public enum ShowButtonModeEnum { Default }
    public class ClipboardTreeListImplementer { }
    public class CloneInfoCollection { }
    public class CriteriaOperator { }
    public class DragArrowsHelper { }
    public class ErrorInfo { }
    public class FilterConditionCollection { }
    public class FindPanel { }
    public class FindSearchParserResults { }
    public class GestureHelper { }
    public class ImageCollection { }
    public class NavigatableControlHelper { }
    public class NodesIdInfoManager { }
    public class OptionsLayoutTreeList { }
    public class ProgressWindow { }
    public class ScrollInfo { }
    public class SearchColumnsInfo { }
    public class StyleFormatConditionCollection { }
    public class TreeListAppearanceCollection { }
    public class TreeListAutoFilterNode { }
    public class TreeListBand { }
    public class TreeListBandCollection { }
    public class TreeListColumnCollection { }
    public class TreeListColumnFilterPopupBase { }
    public class TreeListColumnImplementer { }
    public class TreeListControlAccessible { }
    public class TreeListCustomizationForm { }
    public class TreeListData { }
    public class TreeListDateFilterInfoCache { }
    public class TreeListFilterHelper { }
    public class TreeListFilterInfo { }
    public class TreeListFilterInfoCollection { }
    public class TreeListFormatRuleCollection { }
    public class TreeListHandler { }
    public class TreeListMRUFilterPopup { }
    public class TreeListMultiSelection { }
    public class TreeListNode { }
    public class TreeListNodeImplementer { }
    public class TreeListNodes { }
    public class TreeListNodesIterator { }
    public class TreeListOptionsBehavior { }
    public class TreeListOptionsClipboard { }
    public class TreeListOptionsCustomization { }
    public class TreeListOptionsDragAndDrop { }
    public class TreeListOptionsFilter { }
    public class TreeListOptionsFind { }
    public class TreeListOptionsMenu { }
    public class TreeListOptionsNavigation { }
    public class TreeListOptionsPrint { }
    public class TreeListOptionsSelection { }
    public class TreeListOptionsView { }
    public class TreeListPainter { }
    public class TreeListPrinter { }
    public class TreeListViewInfo { }
    public class TreeListVirtualDataHelper { }
    public class VisibleColumnsList { }
    public class XtraTreeListBlending { }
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

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn { }
    public class TreeListCustomizationListBox : ListBox { }
    public class TreeListCustomizationForm : Form { }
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
