// Stand-in for the DevExpress grid, layout, tab and wait-form controls (not served by any
// registry): the grid is a DataGridView bound to the same data source, the layout control a plain
// panel whose controls keep their designer positions, the tab control the Windows Forms one.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class GridControl : DataGridView, ISupportInitialize
    {
        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (CurrentCell is DataGridViewCheckBoxCell && IsCurrentCellDirty)
                {
                    CommitEdit(DataGridViewDataErrorContexts.Commit);
                    (MainView?.Columns.Find(c => c.FieldName == Columns[CurrentCell.ColumnIndex].DataPropertyName)?.ColumnEdit)?.RaiseEditValueChanged(this);
                }
            };
            CurrentCellChanged += (s, e) => MainView?.RaiseFocusedRowChanged();
            RowsAdded += (s, e) => MainView?.RaiseRowCountChanged();
            RowsRemoved += (s, e) => MainView?.RaiseRowCountChanged();
        }

        public GridView MainView { get; set; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                Columns.Clear();
                if (MainView != null)
                {
                    List<GridColumn> shown = MainView.Columns.FindAll(c => c.Visible);
                    shown.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
                    foreach (GridColumn col in shown)
                    {
                        DataGridViewColumn column = col.ColumnEdit is RepositoryItemCheckEdit ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                        column.DataPropertyName = col.FieldName;
                        column.HeaderText = col.Caption;
                        column.Width = col.Width;
                        column.ReadOnly = !col.OptionsColumn.AllowEdit;
                        Columns.Add(column);
                    }
                }
                base.DataSource = value;
            }
        }

        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); Refresh(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool FixedWidth { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string ToolTip { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; } = 75;
        public int MaxWidth { get; set; }
        public int SortIndex { get; set; } = -1;
        public ColumnSortMode SortMode { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomColumnSortEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } }
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
    }

    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; set; }
        public string DisplayText { get; set; }
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>The grid's view: its columns, options and events; rows are those of the GridControl it shows in.</summary>
    public class GridView : BaseView
    {
        GridControl grid;
        int focused = -1;
        public string Name { get; set; }
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public GridControl GridControl { get { return grid; } set { grid = value; grid.MainView = this; } }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int IndicatorWidth { get; set; }
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public int RowCount { get { return grid.Rows.Count; } }
        public int FocusedRowHandle { get { return grid.CurrentCell != null ? grid.CurrentCell.RowIndex : -1; } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event EventHandler RowCountChanged;

        internal void RaiseFocusedRowChanged()
        {
            int prev = focused;
            focused = FocusedRowHandle;
            if (prev != focused) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
        }
        internal void RaiseRowCountChanged() { RowCountChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>Writes the value being edited into the bound row.</summary>
        public void PostEditor()
        {
            grid.EndEdit();
            if (grid.DataSource != null && grid.BindingContext != null) grid.BindingContext[grid.DataSource].EndCurrentEdit();
        }

        public DataRow GetFocusedDataRow()
        {
            int i = FocusedRowHandle;
            return i >= 0 ? (grid.Rows[i].DataBoundItem as DataRowView)?.Row : null;
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left, Right, Top, Bottom;
    }
}

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    /// <summary>Layout items only record the designer's settings; their controls keep their own bounds.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; }
        public bool AllowHotTrack { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem { public Control Control { get; set; } }
    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        public new XtraTabPageCollection TabPages { get { return new XtraTabPageCollection(this); } }
    }

    public class XtraTabPageCollection
    {
        readonly TabControl owner;
        internal XtraTabPageCollection(TabControl owner) { this.owner = owner; }
        public void AddRange(XtraTabPage[] pages) { owner.TabPages.AddRange(pages); }
    }
}

namespace DevExpress.XtraWaitForm
{
    public enum WaitFormCommand { }

    /// <summary>A caption over a description, beside a marquee bar.</summary>
    public class ProgressPanel : Panel
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 22 };
        readonly Label description = new Label { Dock = DockStyle.Top, AutoSize = false };
        public ProgressPanel()
        {
            Controls.Add(description);
            Controls.Add(caption);
            Controls.Add(new ProgressBar { Dock = DockStyle.Bottom, Style = ProgressBarStyle.Marquee, Height = 8 });
        }
        public string Caption { get { return caption.Text; } set { caption.Text = value; } }
        public string Description { get { return description.Text; } set { description.Text = value; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; }
        public int CaptionToDescriptionDistance { get; set; }
        public int ImageHorzOffset { get; set; }
    }
}
