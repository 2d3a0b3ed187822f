/*
 * The types that TreeList's events and fields name: its event-handler delegates, the option,
 * data, view and helper classes it holds (empty here, as nothing in this part calls into them),
 * and its column customization list box and form.
 */
using System;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList {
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
}

namespace DevExpress.XtraTreeList.Columns
{
	public class TreeListColumn { }
	public class TreeListCustomizationListBox : ListBox { }
	public class TreeListCustomizationForm : Form { }
}
