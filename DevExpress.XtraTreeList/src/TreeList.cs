/*
 * Declares the part of the tree list control that holds its state and its public events. It covers
 * constants, the fields for data binding, layout, options, painting, selection, filtering, the
 * find panel and the clipboard, and then a block of event accessors. Each event keeps its
 * subscribers in the control's Events list (an EventHandlerList) under its own key object rather
 * than in a delegate field of its own, so an event with no subscribers adds nothing beyond that
 * shared list. Two obsolete events reuse the keys of their replacements, so handlers added under
 * either name are stored and raised together.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Accessibility;
using DevExpress.Data.Browsing;
using DevExpress.Data.Controls.ExpressionEditor;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Drawing.Animation;
using DevExpress.Utils.Gesture;
using DevExpress.Utils.Internal;
using DevExpress.Utils.Menu;
using DevExpress.Utils.OptionsFilter;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ApplicationOptions;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonPanel.ViewInfo;
using DevExpress.XtraEditors.ButtonPanel.Win;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraExport.Helpers;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Accessibility;
using DevExpress.XtraTreeList.Blending;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Design;
using DevExpress.XtraTreeList.FilterEditor;
using DevExpress.XtraTreeList.Export;
using DevExpress.XtraTreeList.Handler;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraTreeList.Painter;
using DevExpress.XtraTreeList.Printing;
using DevExpress.XtraTreeList.Scrolling;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.XtraTreeList.ToolboxIcons;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Serializing.History;
using DevExpress.Data.Filtering.Helpers.SearchInString;
using DevExpress.XtraEditors.Filtering.Templates;
using DevExpress.Utils.Extensions;
using DevExpress.XtraTreeList.Internal;
using Utils.About;
using DevExpress.Data.Utils.ServiceModel;
using DevExpress.Utils.Text;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils.Serializing.Events;
using DevExpress.XtraEditors.DataAccess;
using DevExpress.XtraEditors.Filtering.GridHelpers;
using DevExpress.XtraTreeList.Filtering;
using DevExpress.Utils.Svg;

#pragma warning disable 652, 693

namespace DevExpress.XtraTreeList {
	#region Class TreeList
	[TreeList.TreeListCustomBindingProperties]
    [DevExpress.Utils.Design.DataAccess.DataAccessMetadata("All", SupportedProcessingModes = "Simple")]
    [Designer("DevExpress.XtraTreeList.Design.TreeListDesigner, BrileVan.TreeList.Design", typeof(System.ComponentModel.Design.IDesigner))]
	[DXToolboxItem(true), DefaultProperty("Nodes"), DefaultEvent("FocusedNodeChanged")]
	[ToolboxTabName("DX.7.0: Data & Analytics")]
	[Docking(DockingBehavior.Ask), ToolboxBitmap(typeof(ToolboxIconsRootNS), "TreeList")]
	[Description("Represents data in a tree-like structure, enables editing data, provides data filtering, sorting and summary calculation features.")]
	public partial class TreeList: EditorContainer, IPrintableEx, IPrintable, IBasePrintable, IXtraSerializable, INavigatableControl, IToolTipControlClient, IAppearanceOwner,
		ISupportLookAndFeel, IDXManagerPopupMenu, IAccessibleGrid, IXtraSerializableLayout, ISupportXtraAnimation, IEvaluatorDataAccess, IXtraSerializableLayoutEx,
		ISupportXtraSerializer, IGestureClient, IServiceProvider, IStringImageProvider, IFilteredComponent, IFilteredComponentBase, IFilteredComponentColumnsClient,
		ISearchControlClient, IFilteredComponentColumns {
		#region static
		/// <summary>
		/// Because this is a public const, its value is copied into every assembly that reads it at
		/// build time, so changing it means rebuilding those callers too.
		/// </summary>
		public const int AutoFilterNodeId = -100000;
		#endregion

		#region Constants
		/// <summary>
		/// A protected const is visible only to this class and to classes derived from it, and its
		/// value is fixed when they are built.
		/// </summary>
		protected const int LayoutIdAppearance = 1;
		/// <summary>
		/// These three defaults are protected internal consts, so derived classes and the rest of
		/// the assembly can read them, and the literal text is compiled into each place that uses
		/// it.
		/// </summary>
		protected internal const string DefaultKeyFieldName = "ID";
		protected internal const string DefaultParentFieldName = "ParentID";
		protected internal const string DefaultImageIndexFieldName = "ImageIndex";
		#endregion

		private LineStyle treeLineStyle;
		bool bestFitVisibleOnly;
		/// <summary>
		/// These image list fields are typed as object, so the field type puts no limit on what
		/// kind of image source is stored, and any code that reads them must test or cast the value
		/// itself.
		/// </summary>
		object stateImageList, selectImageList, columnsImageList;
		IComparer nodesComparer;
		TreeListData data;
		ScrollVisibility horzScrollVisibility, vertScrollVisibility;
		TreeListNodesIterator nodesIterator;
		CurrencyManager currencyManager;
		TreeListColumnCollection columns;
		TreeListBandCollection bands;
		TreeListNodes nodes;
		NavigatableControlHelper navigationHelper;
		ErrorInfo errorInfo;
		/// <summary>
		/// The data source and the root value are both held as object, so nothing here restricts
		/// their types; dataSource is paired with dataMember on the next line.
		/// </summary>
		object dataSource, rootValue;
		/// <summary>
		/// These field-name strings are plain strings with no checks at this point, so any name,
		/// including one that matches no column in the source, can be stored.
		/// </summary>
		string dataMember, keyFieldName, parentFieldName, imageIndexFieldName, previewFieldName;
		TreeListHandler handler;
		TreeListPainter painter;
		TreeListOptionsView optionsView;
		TreeListOptionsSelection optionsSelection;
		TreeListOptionsBehavior optionsBehavior;
		TreeListOptionsNavigation optionsNavigation;
		TreeListOptionsPrint optionsPrint;
		TreeListOptionsMenu optionsMenu;
		TreeListOptionsFilter optionsFilter;
		TreeListOptionsFind optionsFind;
		TreeListOptionsCustomization optionsCustomization;
		TreeListOptionsDragAndDrop optionsDragAndDrop;
		BorderStyles borderStyle;
		ShowButtonModeEnum showButtonMode;
		ScrollInfo scrollInfo;
		TreeListViewInfo viewInfo;
		TreeListCustomizationForm customizationForm;
		TreeListMultiSelection selection;
		TreeListPrinter printer;
		UserLookAndFeel lookAndFeel, elementsLookAndFeel;
		CloneInfoCollection cloneInfoList;
		/// <summary>
		/// These layout sizes and offsets share one declaration but are separate ints, each
		/// starting at zero until something assigns it.
		/// </summary>
		int leftCoord, rowHeight, columnPanelRowHeight, bandPanelRowHeight, footerPanelHeight, indicatorWidth, treeLevelWidth;
		int deletingNodeID;
		/// <summary>
		/// The focused cell and row indices, the top visible node index and pixel, and the various
		/// counts are all ints that start at zero, so zero is also what they read before any layout
		/// or data pass has run.
		/// </summary>
		int topVisibleNodeIndex, focusedCellIndex, focusedRowIndex, topVisibleNodePixel, previewLineCount, rowAsFooterCount, rowCount, allNodesCount;
		/// <summary>
		/// Each lock field is an int rather than a bool, so it can hold a depth; nested lock and
		/// unlock pairs can raise and lower it, and a nonzero value means at least one lock is
		/// still held.
		/// </summary>
		int lockUpdate, lockScrollUpdate, lockSort, lockUpdateDataSource, lockListChanged, lockUnbound, lockReloadNodes, lockDelete, lockRefresh, lockDeserializing, lockExpandCollapse;
		int horzScrollStep;
		TreeListColumn pressedColumn, sizedColumn;
		TreeListBand pressedBand;
		/// <summary>
		/// The pressed, focused, current and top visible node references start as null, so code
		/// that reads them must allow for no node being set.
		/// </summary>
		TreeListNode pressedNode, focusedNode, currentSetFocus, topVisibleNode;
		TreeListAppearanceCollection appearance;
		XtraTreeListBlending blending;
		bool treeListDisposing, mouseIn, isFocusedNodeDataModified;
		Rectangle customizationFormBounds;
		StyleFormatConditionCollection formatConditionsCore;
		FilterConditionCollection filterConditionsCore;
		TreeListFormatRuleCollection formatRules;
		string incrementalText;
		int fixedLineWidth;
		OptionsLayoutTreeList optionsLayout;
		VisibleColumnsList visibleColumns;
		/// <summary>
		/// SortedColumns is a protected internal field rather than a property, so derived classes
		/// and other types in the assembly can read or replace the list directly, with no setter
		/// logic in between.
		/// </summary>
		protected internal VisibleColumnsList SortedColumns;
		/// <summary>
		/// The Hashtable is untyped, so its keys and values come back as object and readers must
		/// cast them; it is internal, so only code in this assembly can reach it.
		/// </summary>
		internal Hashtable autoHeights;
		TreeListAutoFilterNode autoFilterNode;
		CriteriaOperator activeFilterCriteria, nonColumnFilterCriteria;
		bool activeFilterEnabled;
		TreeListMRUFilterPopup mruFilterPopup;
		TreeListColumnFilterPopupBase filterPopup;
		TreeListFilterInfoCollection mruFilters;
		TreeListFilterInfo activeFilterInfo;
		ImageCollection htmlImages;
		/// <summary>
		/// Each column maps to at most one date filter cache entry, because a Dictionary holds a
		/// single value per key.
		/// </summary>
		Dictionary<TreeListColumn, TreeListDateFilterInfoCache> dateFilterCache;
		/// <summary>
		/// Typed as object and internal, so any code in the assembly can store or read it without a
		/// cast here.
		/// </summary>
		internal object lastKeyboardMessage;
		GestureHelper touchHelper = null;
		int minWidthCore;
		TreeListControlAccessible treeListAccesible = null;
		int closingEditor;
		bool refreshFired = false;
		bool lockRaiseCellValueChangedEvent;
		ProgressWindow progressWindow;
		int allowPrintProgressCore;
		int lockColumnPositionChanged;
		TreeListNode autoFocusedNode;
		/// <summary>
		/// An internal field rather than a property, so other types in this assembly can swap the
		/// manager directly.
		/// </summary>
		internal NodesIdInfoManager NodesIdManager;
		/// <summary>
		/// The group delete lock is internal, unlike most lock counters here, so other types in the
		/// assembly can raise and lower it.
		/// </summary>
		internal int lockDeleteGroup;
		int focusedNodeChangedCounter;
		bool loadingNodes;
		bool needsUpdateRootBands;
		bool calculatingLayout;
		internal bool isHotTrackMode;
		bool canFilterNode;
		bool isNodeCollectionChanged = false;
		TreeListNode focusedNodeCandidate;
		bool lockScrollEvents;
		bool isLoadingInternal;
		/// <summary>
		/// Protected, so derived controls can read and change this counter directly.
		/// </summary>
		protected int fUpdateSize;
		TreeListVirtualDataHelper virtualDataHelper;
		TreeListFilterHelper filterHelper;
		int lockFilterSetRowValue;
		int lockUpdateFilterInfo;
		/// <summary>
		/// These two filter events are kept as plain delegate fields, unlike the public events
		/// below, which store their handlers in the Events list; adding or removing handlers for
		/// these two goes straight through Delegate.Combine and Delegate.Remove on the field.
		/// </summary>
		EventHandler filterChanged;
		EventHandler filterDataSourceChanged;

		FindPanel findPanel;
		CriteriaOperator findFilterCriteria;
		bool findPanelVisible;
		FindSearchParserResults findFilterParserResults;
		ICollection findPanelMruItems;
		TreeListOptionsClipboard optionsClipboard;
		ClipboardTreeListImplementer treeListImplementerCore;
		/// <summary>
		/// The clipboard manager is generic over the column and node implementer types, so it works
		/// only with those two adapters and not with raw columns or nodes.
		/// </summary>
		IClipboardManager<TreeListColumnImplementer, TreeListNodeImplementer> exportManagerCore;
		/// <summary>
		/// Internal, so selection code elsewhere in the assembly can change this lock counter
		/// without going through a method.
		/// </summary>
		internal int lockSelection;
		DragArrowsHelper dragArrows;
		SearchColumnsInfo searchInfo;
		ISearchControl searchControl;

		#region CreateCore Events
    /// <summary>
    /// Every event below follows the same pattern: add calls Events.AddHandler and remove calls
    /// Events.RemoveHandler with the event's key object. Adding the same handler twice gives two
    /// calls when the event is raised. Removing it once takes out only the last copy, and removing
    /// a handler that was never added does nothing.
    /// </summary>
    [
    DevExpressXtraTreeListLocalizedDescription("TreeListColumnChanged"),
    Category("Property Changed")
    ]
    public event ColumnChangedEventHandler ColumnChanged {
      add { this.Events.AddHandler(columnChanged, value); }
      remove { this.Events.RemoveHandler(columnChanged, value); }
    }
    [
    Category("Property Changed"),
    DevExpressXtraTreeListLocalizedDescription("TreeListColumnWidthChanged")
    ]
    public event ColumnWidthChangedEventHandler ColumnWidthChanged {
      add { this.Events.AddHandler(columnWidthChanged, value); }
      remove { this.Events.RemoveHandler(columnWidthChanged, value); }
    }
    /// <summary>
    /// GetStateImage and GetSelectImage use different delegate types and separate keys, so a
    /// subscriber to one is never called for the other.
    /// </summary>
    [
    DevExpressXtraTreeListLocalizedDescription("TreeListGetStateImage"),
    Category("Nodes")
    ]
    public event GetStateImageEventHandler GetStateImage {
      add { this.Events.AddHandler(getStateImage, value); }
      remove { this.Events.RemoveHandler(getStateImage, value); }
    }
    [
    DevExpressXtraTreeListLocalizedDescription("TreeListGetSelectImage"),
    Category("Nodes")
    ]
    public event GetSelectImageEventHandler GetSelectImage {
      add { this.Events.AddHandler(getSelectImage, value); }
      remove { this.Events.RemoveHandler(getSelectImage, value); }
    }
    /// <summary>
    /// StateImageClick and SelectImageClick share the NodeClickEventHandler type but keep separate
    /// keys, so the same method can be attached to both and is then called once for each.
    /// </summary>
    [
    Category("Nodes"),
    DevExpressXtraTreeListLocalizedDescription("TreeListStateImageClick")
    ]
    public event NodeClickEventHandler StateImageClick {
      add { this.Events.AddHandler(stateImageClick, value); }
      remove { this.Events.RemoveHandler(stateImageClick, value); }
    }
    [
    Category("Nodes"),
    DevExpressXtraTreeListLocalizedDescription("TreeListSelectImageClick")
    ]
    public event NodeClickEventHandler SelectImageClick {
      add { this.Events.AddHandler(selectImageClick, value); }
      remove { this.Events.RemoveHandler(selectImageClick, value); }
    }
    /// <summary>
    /// GetPreviewText is keyed on getPreviewText, while GetPrintPreviewText below uses the same
    /// delegate type under its own key, so screen and print preview handlers stay separate.
    /// </summary>
    [
    Category("Nodes"),
    DevExpressXtraTreeListLocalizedDescription("TreeListGetPreviewText")
    ]
    public event GetPreviewTextEventHandler GetPreviewText {
      add { this.Events.AddHandler(getPreviewText, value); }
      remove { this.Events.RemoveHandler(getPreviewText, value); }
    }
    /// <summary>
    /// The Data category only changes where the designer's property grid lists this event;
    /// subscription works as for the others.
    /// </summary>
    [
    DevExpressXtraTreeListLocalizedDescription("TreeListMeasurePreviewHeight"),
    Category("Data")
    ]
    public event NodePreviewHeightEventHandler MeasurePreviewHeight {
      add { this.Events.AddHandler(measurePreviewHeight, value); }
      remove { this.Events.RemoveHandler(measurePreviewHeight, value); }
    }
    [
    Category("Nodes"),
    DevExpressXtraTreeListLocalizedDescription("TreeListGetCustomSummaryValue")
    ]
    public event GetCustomSummaryValueEventHandler GetCustomSummaryValue {
      add { this.Events.AddHandler(getCustomSummaryValue, value); }
      remove { this.Events.RemoveHandler(getCustomSummaryValue, value); }
    }
    [
    Category("Nodes"),
    DevExpressXtraTreeListLocalizedDescription("TreeListCreateCustomNode")
    ]
    public event CreateCustomNodeEventHandler CreateCustomNode {
      add { this.Events.AddHandler(createCustomNode, value); }
      remove { this.Events.RemoveHandler(createCustomNode, value); }
    }
    /// <summary>
    /// This shares its delegate type with GetPreviewText but has its own key, so a handler must be
    /// attached to both events to be called in both cases.
    /// </summary>
    [
    Category("Printing"),
    DevExpressXtraTreeListLocalizedDescription("TreeListGetPrintPreviewText")
    ]
    public event GetPreviewTextEventHandler GetPrintPreviewText {
      add { this.Events.AddHandler(getPrintPreviewText, value); }
      remove { this.Events.RemoveHandler(getPrintPreviewText, value); }
    }
    /// <summary>
    /// This is the print counterpart of GetCustomSummaryValue, using the same delegate type under a
    /// separate key; attaching to one does not attach to the other.
    /// </summary>
    [
    Category("Printing"),
    DevExpressXtraTreeListLocalizedDescription("TreeListGetPrintCustomSummaryValue")
    ]
    public event GetCustomSummaryValueEventHandler GetPrintCustomSummaryValue {
      add { this.Events.AddHandler(getPrintCustomSummaryValue, value); }
      remove { this.Events.RemoveHandler(getPrintCustomSummaryValue, value); }
    }
    /// <summary>
    /// This obsolete event adds to and removes from the same customNodeCellEdit key as
    /// CustomNodeCellEdit. Adding handler A here and handler B there leaves both A and B in one
    /// list, so both run whenever that key is raised.
    /// </summary>
    [
    Obsolete("You must use the CustomNodeCellEdit event instead"), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)
    ]
    public event GetCustomNodeCellEditEventHandler GetCustomNodeCellEdit {
      // Because the key is shared, removing a handler here can take out a copy that was added
      // through CustomNodeCellEdit.
      add { this.Events.AddHandler(customNodeCellEdit, value); }
      remove { this.Events.RemoveHandler(customNodeCellEdit, value); }
    }
    [
    Category("Editor"),
    DevExpressXtraTreeListLocalizedDescription("TreeListCustomNodeCellEdit")
    ]
    public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit {
      add { this.Events.AddHandler(customNodeCellEdit, value); }
      remove { this.Events.RemoveHandler(customNodeCellEdit, value); }
    }
    /// <summary>
    /// CustomNodeCellEditForEditing has a separate key from customNodeCellEdit, so its handlers are
    /// not added to the list that CustomNodeCellEdit and the obsolete alias share.
    /// </summary>
    [
    Category("Editor"),
    DevExpressXtraTreeListLocalizedDescription("TreeListCustomNodeCellEditForEditing")
    ]
    public event GetCustomNodeCellEditEventHandler CustomNodeCellEditForEditing {
      add { this.Events.AddHandler(customNodeCellEditForEditing, value); }
      remove { this.Events.RemoveHandler(customNodeCellEditForEditing, value); }
    }
    /// <summary>
    /// This obsolete event stores its handlers under nodeCellStyle, the same key used by
    /// NodeCellStyle, so the two names give access to one list of handlers.
    /// </summary>
    [
    Obsolete("You must use the NodeCellStyle event instead"), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)
    ]
    public event GetCustomNodeCellStyleEventHandler GetCustomNodeCellStyle {
      add { this.Events.AddHandler(nodeCellStyle, value); }
      remove { this.Events.RemoveHandler(nodeCellStyle, value); }
    }
    /// <summary>
    /// Any handler already attached through GetCustomNodeCellStyle is in this same list and is
    /// raised along with those added here.
    /// </summary>
    [
    Category("Appearance"),
    DevExpressXtraTreeListLocalizedDescription("TreeListNodeCellStyle")
    ]
    public event GetCustomNodeCellStyleEventHandler NodeCellStyle {
      add { this.Events.AddHandler(nodeCellStyle, value); }
      remove { this.Events.RemoveHandler(nodeCellStyle, value); }
    }
    [
    Category("Nodes"),
    DevExpressXtraTreeListLocalizedDescription("TreeListGetNodeDisplayValue")
    ]
    public event GetNodeDisplayValueEventHandler GetNodeDisplayValue {
      add { this.Events.AddHandler(getNodeDisplayValue, value); }
      remove { this.Events.RemoveHandler(getNodeDisplayValue, value); }
    }
    /// <summary>
    /// Unlike the other events, this one uses DXCategory instead of Category to group itself in the
    /// designer.
    /// </summary>
    [
    DevExpressXtraTreeListLocalizedDescription("TreeListCustomUnboundColumnData"),
    DXCategory("Behavior")
    ]
    public event CustomColumnDataEventHandler CustomUnboundColumnData {
      add { this.Events.AddHandler(customUnboundColumnData, value); }
      remove { this.Events.RemoveHandler(customUnboundColumnData, value); }
    }
    /// <summary>
    /// The before and after expand and collapse events each have their own key. A subscriber to
    /// BeforeExpand alone is not called for AfterExpand, and the reverse is also true.
    /// </summary>
    [Category("Nodes"), DevExpressXtraTreeListLocalizedDescription("TreeListBeforeExpand")]
    public event BeforeExpandEventHandler BeforeExpand {
      add { this.Events.AddHandler(beforeExpand, value); }
      remove { this.Events.RemoveHandler(beforeExpand, value); }
    }
    [Category("Nodes"), DevExpressXtraTreeListLocalizedDescription("TreeListBeforeCollapse")]
    public event BeforeCollapseEventHandler BeforeCollapse {
      add { this.Events.AddHandler(beforeCollapse, value); }
      remove { this.Events.RemoveHandler(beforeCollapse, value); }
    }
    /// <summary>
    /// Drag, focus and check events come in separate Before and After pairs, each pair with two
    /// different delegate types and two keys.
    /// </summary>
    [Category("Nodes"), DevExpressXtraTreeListLocalizedDescription("TreeListBeforeDragNode")]
    public event BeforeDragNodeEventHandler BeforeDragNode {
      add { this.Events.AddHandler(beforeDragNode, value); }
      remove { this.Events.RemoveHandler(beforeDragNode, value); }
    }
    [Category("Nodes"), DevExpressXtraTreeListLocalizedDescription("TreeListBeforeFocusNode")]
    public event BeforeFocusNodeEventHandler BeforeFocusNode {
      add { this.Events.AddHandler(beforeFocusNode, value); }
      remove { this.Events.RemoveHandler(beforeFocusNode, value); }
    }
    [Category("Nodes"), DevExpressXtraTreeListLocalizedDescription("TreeListAfterExpand")]
    public event NodeEventHandler AfterExpand {
      add { this.Events.AddHandler(afterExpand, value); }
      remove { this.Events.RemoveHandler(afterExpand, value); }
    }
    [Category("Nodes"), DevExpressXtraTreeListLocalizedDescription("TreeListAfterCollapse")]
    public event NodeEventHandler AfterCollapse {
      add { this.Events.AddHandler(afterCollapse, value); }
      remove { this.Events.RemoveHandler(afterCollapse, value); }
    }
    [Category("Nodes"), DevExpressXtraTreeListLocalizedDescription("TreeListAfterDragNode")]
    public event AfterDragNodeEventHandler AfterDragNode {
      add { this.Events.AddHandler(afterDragNode, value); }
      remove { this.Events.RemoveHandler(afterDragNode, value); }
    }
    [Category("Nodes"), DevExpressXtraTreeListLocalizedDescription("TreeListAfterFocusNode")]
    public event NodeEventHandler AfterFocusNode {
      add { this.Events.AddHandler(afterFocusNode, value); }
      remove { this.Events.RemoveHandler(afterFocusNode, value); }
    }
    /// <summary>
    /// BeforeCheckNode uses CheckNodeEventHandler, while AfterCheckNode uses the plainer
    /// NodeEventHandler shared with the expand, collapse and focus after-events.
    /// </summary>
    [Category("Nodes"), DevExpressXtraTreeListLocalizedDescription("TreeListBeforeCheckNode")]
    public event CheckNodeEventHandler BeforeCheckNode {
      add { this.Events.AddHandler(beforeCheckNode, value); }
      remove { this.Events.RemoveHandler(beforeCheckNode, value); }
    }
    [Category("Nodes"), DevExpressXtraTreeListLocalizedDescription("TreeListAfterCheckNode")]
    public event NodeEventHandler AfterCheckNode {
      add { this.Events.AddHandler(afterCheckNode, value); }
      remove { this.Events.RemoveHandler(afterCheckNode, value); }
    }
    [
    DevExpressXtraTreeListLocalizedDescription("TreeListCalcNodeHeight"),
    Category("Behavior")
    ]
    public event CalcNodeHeightEventHandler CalcNodeHeight {
      add { this.Events.AddHandler(calcNodeHeight, value); }
      remove { this.Events.RemoveHandler(calcNodeHeight, value); }
    }
    [
    Category("Property Changed"),
    DevExpressXtraTreeListLocalizedDescription("TreeListNodeChanged")
    ]
    public event NodeChangedEventHandler NodeChanged {
      add { this.Events.AddHandler(nodeChanged, value); }
      remove { this.Events.RemoveHandler(nodeChanged, value); }
    }
    /// <summary>
    /// FocusedNodeChanged is named by the class's DefaultEvent attribute, so the designer picks it
    /// when creating a default handler for the control.
    /// </summary>
    [
    Category("Property Changed"),
    DevExpressXtraTreeListLocalizedDescription("TreeListFocusedNodeChanged")
    ]
    public event FocusedNodeChangedEventHandler FocusedNodeChanged {
      add { this.Events.AddHandler(focusedNodeChanged, value); }
      remove { this.Events.RemoveHandler(focusedNodeChanged, value); }
    }
    [
    Category("Property Changed"),
    DevExpressXtraTreeListLocalizedDescription("TreeListFocusedColumnChanged")
    ]
    public event FocusedColumnChangedEventHandler FocusedColumnChanged {
      add { this.Events.AddHandler(focusedColumnChanged, value); }
      remove { this.Events.RemoveHandler(focusedColumnChanged, value); }
    }
    [
    Category("Behavior"),
    DevExpressXtraTreeListLocalizedDescription("TreeListCompareNodeValues")
    ]
    public event CompareNodeValuesEventHandler CompareNodeValues {
      add { this.Events.AddHandler(compareNodeValues, value); }
      remove { this.Events.RemoveHandler(compareNodeValues, value); }
    }
    /// <summary>
    /// ValidatingEditor uses the editor container's BaseContainerValidateEditorEventHandler type
    /// rather than a type specific to the tree list.
    /// </summary>
    [
    Category("Editor"),
    DevExpressXtraTreeListLocalizedDescription("TreeListValidatingEditor")
    ]
    public event BaseContainerValidateEditorEventHandler ValidatingEditor {
      add { this.Events.AddHandler(validatingEditor, value); }
      remove { this.Events.RemoveHandler(validatingEditor, value); }
    }
    [
    Category("Action"),
    DevExpressXtraTreeListLocalizedDescription("TreeListInvalidValueException")
    ]
    public event InvalidValueExceptionEventHandler InvalidValueException {
      add { this.Events.AddHandler(invalidValueException, value); }
      remove { this.Events.RemoveHandler(invalidValueException, value); }
    }
    [
    Category("Action"),
    DevExpressXtraTreeListLocalizedDescription("TreeListInvalidNodeException")
    ]
    public event InvalidNodeExceptionEventHandler InvalidNodeException {
      add { this.Events.AddHandler(invalidNodeException, value); }
      remove { this.Events.RemoveHandler(invalidNodeException, value); }
    }
    [
    Category("Action"),
    DevExpressXtraTreeListLocalizedDescription("TreeListValidateNode")
    ]
    public event ValidateNodeEventHandler ValidateNode {
      add { this.Events.AddHandler(validateNode, value); }
      remove { this.Events.RemoveHandler(validateNode, value); }
    }
    /// <summary>
    /// SelectionChanged and StateChanged are plain EventHandler events, so their handlers get only
    /// a sender and EventArgs with no tree-specific data.
    /// </summary>
    [
    DevExpressXtraTreeListLocalizedDescription("TreeListSelectionChanged"),
    Category("Property Changed")
    ]
    public event EventHandler SelectionChanged {
      add { this.Events.AddHandler(selectionChanged, value); }
      remove { this.Events.RemoveHandler(selectionChanged, value); }
    }
    [
    Category("Property Changed"),
    DevExpressXtraTreeListLocalizedDescription("TreeListStateChanged")
    ]
    public event EventHandler StateChanged {
      add { this.Events.AddHandler(stateChanged, value); }
      remove { this.Events.RemoveHandler(stateChanged, value); }
    }
    /// <summary>
    /// DragCancelNode is also a plain EventHandler, unlike the other drag and drop events, which
    /// use their own delegate types.
    /// </summary>
    [
    Category("Drag Drop"),
    DevExpressXtraTreeListLocalizedDescription("TreeListDragCancelNode")
    ]
    public event EventHandler DragCancelNode {
      add { this.Events.AddHandler(dragCancelNode, value); }
      remove { this.Events.RemoveHandler(dragCancelNode, value); }
    }
    [Category("Drag Drop"), DevExpressXtraTreeListLocalizedDescription("TreeListBeforeDropNode")]
    public event BeforeDropNodeEventHandler BeforeDropNode {
      add { this.Events.AddHandler(beforeDropNode, value); }
      remove { this.Events.RemoveHandler(beforeDropNode, value); }
    }
    [Category("Drag Drop"), DevExpressXtraTreeListLocalizedDescription("TreeListAfterDropNode")]
    public event AfterDropNodeEventHandler AfterDropNode {
      add { this.Events.AddHandler(afterDropNode, value); }
      remove { this.Events.RemoveHandler(afterDropNode, value); }
    }
    /// <summary>
    /// This event has a Category attribute but no localized description, so the designer shows it
    /// with no description text.
    /// </summary>
    [Category("Drag Drop")]
    public event CustomizeNewNodeFromOuterDataEventHandler CustomizeNewNodeFromOuterData {
      add { this.Events.AddHandler(customizeNewNodeFromOuterData, value); }
      remove { this.Events.RemoveHandler(customizeNewNodeFromOuterData, value); }
    }
    [
    DevExpressXtraTreeListLocalizedDescription("TreeListCalcNodeDragImageIndex"),
    Category("Drag Drop")
    ]
    public event CalcNodeDragImageIndexEventHandler CalcNodeDragImageIndex {
      add { this.Events.AddHandler(calcNodeDragImageIndex, value); }
      remove { this.Events.RemoveHandler(calcNodeDragImageIndex, value); }
    }
    /// <summary>
    /// ShowCustomizationForm and HideCustomizationForm use separate keys, so a handler must be
    /// attached to each event to hear both.
    /// </summary>
    [
    DevExpressXtraTreeListLocalizedDescription("TreeListShowCustomizationForm"),
    Category("Behavior")
    ]
    public event EventHandler ShowCustomizationForm {
      add { this.Events.AddHandler(showCustomizationForm, value); }
      remove { this.Events.RemoveHandler(showCustomizationForm, value); }
    }
    [
		DevExpressXtraTreeListLocalizedDescription("TreeListHideCustomizationForm"),
		Category("Behavior")
	]
		public event EventHandler HideCustomizationForm {
      add { this.Events.AddHandler(hideCustomizationForm, value); }
      remove { this.Events.RemoveHandler(hideCustomizationForm, value); }
    }
    /// <summary>
    /// ColumnButtonClick is declared as a plain EventHandler, so handlers get no column data in the
    /// event arguments and must work out the column in some other way.
    /// </summary>
    [
    DevExpressXtraTreeListLocalizedDescription("TreeListColumnButtonClick"),
    Category("Behavior")
    ]
    public event EventHandler ColumnButtonClick {
      add { this.Events.AddHandler(columnButtonClick, value); }
      remove { this.Events.RemoveHandler(columnButtonClick, value); }
    }
			#endregion
	}
	#endregion Class TreeList
}
