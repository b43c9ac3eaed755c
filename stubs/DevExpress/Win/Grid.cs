// Stand-in for DevExpress (DevExpress.XtraGrid, .Views.Base, .Views.Grid, .Views.Layout, .Columns): the grid.
// GridControl holds a Windows Forms DataGridView that shows the rows of its DataSource (DataTable, DataView, DataSet or list)
// with the visible GridColumns of its GridView (all the data's columns when the view has none). Row handles are the rows'
// positions on screen; until the DataGridView has made its rows (form not shown yet) they are positions in the data.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly DataGridView Tabla;
        BaseView mainView;
        object dataSource;
        string dataMember = "";
        internal int iniciando;

        public GridControl()
        {
            Tabla = new Celdas
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, BackgroundColor = SystemColors.Window,
                RowHeadersWidth = 22, AllowUserToResizeRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            Tabla.RowTemplate.Height = 20;
            Tabla.DataError += (s, e) => { e.ThrowException = false; };
            // Mono's DataGridView drops its cell editor before it focuses itself, so the form would give the focus to its first control
            // (firing that control's Leave and Enter) and take it back; DevExpress keeps the focus in the grid when an editor closes.
            Tabla.ControlRemoved += (s, e) => { if (Tabla.GetContainerControl()?.ActiveControl == e.Control) Tabla.Focus(); };
            Tabla.KeyDown += (s, e) => OnKeyDown(e);
            Tabla.KeyPress += (s, e) => OnKeyPress(e);
            Tabla.KeyUp += (s, e) => OnKeyUp(e);
            Tabla.Click += (s, e) => OnClick(e);
            Tabla.DoubleClick += (s, e) => { OnDoubleClick(e); mainView?.AvisarDobleClick(e); };
            Tabla.MouseDown += (s, e) => OnMouseDown(e);
            Tabla.MouseUp += (s, e) => OnMouseUp(e);
            Controls.Add(Tabla);
            Size = new Size(400, 200);
        }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) { if (!ViewCollection.Contains(value)) ViewCollection.Add(value); value.Unir(this); } }
        }
        public ViewCollectionList ViewCollection { get; } = new ViewCollectionList();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// LookAndFeel is kept but nothing in this stub reads it, so the grid draws as a plain
        /// DataGridView, whereas DevExpress paints the grid with the skin and style set here.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; (mainView as ColumnView)?.Enlazar(); }
        }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; (mainView as ColumnView)?.Enlazar(); } }

        /// <summary>The list of rows behind DataSource (a DataView for tables).</summary>
        internal IList Lista()
        {
            object ds = dataSource;
            if (ds is DataSet set)
            {
                if (set.Tables.Count == 0) return null;
                ds = dataMember != "" && set.Tables.Contains(dataMember) ? set.Tables[dataMember] : set.Tables[0];
            }
            if (ds is DataTable t) return t.DefaultView;
            if (ds is IListSource ls) return ls.GetList();
            return ds as IList;
        }

        public new bool Focus() { return Tabla.Focus(); }
        public void BeginInit() { iniciando++; }
        public void EndInit() { if (iniciando > 0) iniciando--; if (iniciando == 0) (mainView as ColumnView)?.Enlazar(); }

        public class ViewCollectionList : Collection<BaseView>
        {
            public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
        }

        // Enter in a cell editor posts its value and the focus stays on the row, as in DevExpress (Mono's DataGridView goes down
        // a row first, so a CellValueChanged handler that reads the focused row would read the next one).
        class Celdas : DataGridView
        {
            protected override bool ProcessDialogKey(Keys keyData)
            {
                if (keyData == Keys.Enter && IsCurrentCellInEditMode) { EndEdit(); return true; }
                return base.ProcessDialogKey(keyData);
            }
        }
    }

    public class ControlNavigator
    {
        public string Name { get; set; } = "";
    }

    /// <summary>
    /// Summary items are only stored: this stub neither computes nor shows them, whereas DevExpress
    /// shows column totals in the footer when the view's ShowFooter is on.
    /// </summary>
    public class GridSummaryItem
    {
        protected GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat, object tag) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; Tag = tag; }
        public SummaryItemType SummaryType { get; }
        public string FieldName { get; }
        public string DisplayFormat { get; }
        public object Tag { get; }
    }
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat, object tag) : base(type, fieldName, displayFormat, tag) { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        bool allowEdit = true, readOnly;
        internal Action Cambio;
        /// <summary>Applied to the shown column whenever it is set, as DevExpress does (not only when the grid binds).</summary>
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Cambio?.Invoke(); } }
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool AllowSize { get; set; } = true;
        /// <summary>
        /// AllowMove and AllowFocus are kept but never applied to the shown column, whereas
        /// DevExpress stops the user from dragging or focusing a column when these are false; only
        /// AllowEdit, ReadOnly, AllowSort and AllowSize reach the DataGridView.
        /// </summary>
        public bool AllowMove { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Cambio?.Invoke(); } }
        internal bool SoloLectura => !allowEdit || readOnly;
    }
    /// <summary>
    /// Filter options are ignored here (this grid has no filter buttons), whereas DevExpress shows
    /// a filter button in the column header when filtering is allowed.
    /// </summary>
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    public class GridColumn : Component
    {
        string fieldName = "", caption = "";
        int visibleIndex = -1, width = 75;
        internal ColumnView view;
        void Cambio() { view?.ColumnasCambiaron(); }
        public GridColumn() { OptionsColumn.Cambio = () => view?.EdicionCambio(this); }

        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Cambio(); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; Cambio(); } }
        public string Name { get; set; } = "";
        public int Width { get { return width; } set { width = value; Cambio(); } }
        /// <summary>Position among the shown columns; -1 hides the column.</summary>
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value < 0 ? -1 : value; Cambio(); } }
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? (view == null ? 0 : view.Columns.Count(c => c.Visible)) : -1;
                Cambio();
            }
        }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        /// <summary>
        /// The header appearance, GroupFormat and Summary are only stored; Enlazar reads only the
        /// cell appearance, DisplayFormat and ColumnEdit.
        /// </summary>
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        /// <summary>
        /// Only a RepositoryItemCheckEdit changes how the cell is drawn (a check box column), and
        /// any editor's display format is used when the column has none. Other editors show as text
        /// boxes, whereas DevExpress edits the cell with the repository item's own editor.
        /// </summary>
        public RepositoryItem ColumnEdit { get; set; }
        public SummaryItems Summary { get; } = new SummaryItems();

        public class SummaryItems : Collection<GridSummaryItem>
        {
            public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        protected override void InsertItem(int index, GridColumn item) { item.view = view; base.InsertItem(index, item); view.ColumnasCambiaron(); }
        protected override void RemoveItem(int index) { this[index].view = null; base.RemoveItem(index); view.ColumnasCambiaron(); }
        protected override void ClearItems() { foreach (var c in this) c.view = null; base.ClearItems(); view.ColumnasCambiaron(); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn this[string fieldName] { get { return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public abstract class BaseView : Component, ISupportInitialize
    {
        protected GridControl grid;
        internal int iniciando;
        public string Name { get; set; } = "";
        public GridControl GridControl { get { return grid; } set { if (value != null && value.MainView == null) value.MainView = this; else Unir(value); } }
        internal virtual void Unir(GridControl g) { grid = g; }
        /// <summary>
        /// BorderStyle is stored but not applied to the DataGridView, so the grid keeps its default
        /// border whatever is set here.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public void Focus() { grid?.Focus(); }
        public virtual void BeginInit() { iniciando++; }
        public virtual void EndInit() { if (iniciando > 0) iniciando--; }
        public virtual void RefreshData() { grid?.Tabla.Refresh(); }
        public event EventHandler DoubleClick;
        internal void AvisarDobleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
    }

    /// <summary>A view of rows and columns: reads, writes and focuses the rows shown by the GridControl's DataGridView.</summary>
    public abstract class ColumnView : BaseView
    {
        int foco = GridControl.InvalidRowHandle;
        bool enlazando, autoColumnas;

        protected ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }

        internal override void Unir(GridControl g)
        {
            if (grid == g) return;
            if (grid != null) { grid.Tabla.CurrentCellChanged -= CeldaActual; grid.Tabla.CellValueChanged -= ValorCelda; grid.Tabla.DataBindingComplete -= Enlazado; }
            base.Unir(g);
            if (g == null) return;
            g.Tabla.CurrentCellChanged += CeldaActual;
            g.Tabla.CellValueChanged += ValorCelda;
            g.Tabla.DataBindingComplete += Enlazado;
            g.Tabla.CurrentCellDirtyStateChanged += (s, e) => { if (g.Tabla.CurrentCell is DataGridViewCheckBoxCell) g.Tabla.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            Enlazar();
        }
        public override void EndInit() { base.EndInit(); if (iniciando == 0) Enlazar(); }
        internal void ColumnasCambiaron() { if (enlazando) return; autoColumnas = false; if (iniciando == 0 && grid != null && grid.iniciando == 0) Enlazar(); }

        /// <summary>Builds the DataGridView's columns from the GridColumns and binds it to the data.</summary>
        internal void Enlazar()
        {
            if (grid == null || grid.MainView != this || iniciando > 0 || grid.iniciando > 0 || enlazando) return;
            enlazando = true;
            try
            {
                var t = grid.Tabla;
                var lista = grid.Lista();
                if ((Columns.Count == 0 || autoColumnas) && lista != null) { Poblar(lista); autoColumnas = true; }
                int prev = t.DataSource == null ? GridControl.InvalidRowHandle : FocusedRowHandle;
                t.DataSource = null;
                t.Columns.Clear();
                AplicarOpciones(t);
                foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList())
                {
                    bool esBool = c.ColumnEdit is RepositoryItemCheckEdit || (lista is DataView dv && dv.Table.Columns.Contains(c.FieldName) && dv.Table.Columns[c.FieldName].DataType == typeof(bool));
                    DataGridViewColumn dc = esBool ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    dc.Tag = c;
                    dc.Name = c.Name != "" ? c.Name : c.FieldName;
                    dc.DataPropertyName = c.FieldName;
                    dc.HeaderText = c.Caption != "" ? c.Caption : c.FieldName;
                    dc.FillWeight = Math.Max(1, c.Width);
                    dc.ReadOnly = c.OptionsColumn.SoloLectura;
                    dc.SortMode = c.OptionsColumn.AllowSort != DefaultBoolean.False ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                    dc.Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
                    string formato = c.DisplayFormat.FormatString;
                    if (formato == "" && c.ColumnEdit != null) formato = c.ColumnEdit.DisplayFormat.FormatString;
                    if (formato.StartsWith("{0:")) formato = formato.Substring(3).TrimEnd('}');
                    if (formato != "") dc.DefaultCellStyle.Format = formato;
                    var h = c.AppearanceCell.TextOptions.HAlignment;
                    if (h == HorzAlignment.Center) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    else if (h == HorzAlignment.Far) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    if (!c.AppearanceCell.BackColor.IsEmpty) dc.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
                    if (!c.AppearanceCell.ForeColor.IsEmpty) dc.DefaultCellStyle.ForeColor = c.AppearanceCell.ForeColor;
                    if (c.AppearanceCell.Font != null) dc.DefaultCellStyle.Font = c.AppearanceCell.Font;
                    t.Columns.Add(dc);
                }
                t.DataSource = grid.DataSource is DataSet ? (object)lista : grid.DataSource;
                foco = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
                if (prev != foco) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, foco));
            }
            finally { enlazando = false; }
        }
        protected virtual void AplicarOpciones(DataGridView t) { }

        /// <summary>A column's AllowEdit or ReadOnly changed: its shown column takes it at once, without binding again.</summary>
        internal void EdicionCambio(GridColumn c)
        {
            var dc = grid?.Tabla.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Tag == c);
            if (dc != null) dc.ReadOnly = c.OptionsColumn.SoloLectura;
        }

        void Poblar(IList lista)
        {
            PropertyDescriptorCollection props = lista is ITypedList tl ? tl.GetItemProperties(null) : lista.Count > 0 ? TypeDescriptor.GetProperties(lista[0]) : null;
            if (props == null) return;
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor p in props) Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.Name, Name = "col" + p.Name, VisibleIndex = i++ });
        }

        // ---- rows ----
        IList ListaVista() { return grid?.Tabla.DataSource as DataView ?? grid?.Lista(); }
        bool FilasEnPantalla { get { var t = grid?.Tabla; return t != null && t.DataSource != null && (t.Rows.Count > 0 || (ListaVista()?.Count ?? 0) == 0); } }
        bool Valida(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }

        public int RowCount { get { if (grid == null) return 0; if (FilasEnPantalla) return grid.Tabla.Rows.Count; return ListaVista()?.Count ?? 0; } }

        /// <summary>The data object (DataRowView or list item) of a row handle, or null.</summary>
        object Fila(int rowHandle)
        {
            if (!Valida(rowHandle)) return null;
            if (FilasEnPantalla) return grid.Tabla.Rows[rowHandle].DataBoundItem;
            return ListaVista()[rowHandle];
        }
        public DataRow GetDataRow(int rowHandle) { return (Fila(rowHandle) as DataRowView)?.Row; }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var item = Fila(rowHandle);
            if (item is DataRowView drv) return drv.DataView.Table.Columns.Contains(fieldName) ? drv[fieldName] : null;
            return item == null ? null : TypeDescriptor.GetProperties(item).Find(fieldName, true)?.GetValue(item);
        }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var item = Fila(rowHandle);
            if (item == null) return;
            if (item is DataRowView drv) drv[fieldName] = value ?? DBNull.Value;
            else TypeDescriptor.GetProperties(item).Find(fieldName, true)?.SetValue(item, value);
            grid.Tabla.Invalidate();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, Columns[fieldName], value));
        }

        public void DeleteRow(int rowHandle)
        {
            var item = Fila(rowHandle);
            if (item is DataRowView drv) drv.Delete();
            else if (item != null && ListaVista() is IList l && !l.IsFixedSize) l.Remove(item);
            RefreshData();
        }

        public int FocusedRowHandle
        {
            get
            {
                var t = grid?.Tabla;
                if (t == null || RowCount == 0) return GridControl.InvalidRowHandle;
                if (FilasEnPantalla && t.CurrentCell != null) return t.CurrentCell.RowIndex;
                return Valida(foco) ? foco : 0;
            }
            set
            {
                int prev = FocusedRowHandle;
                if (!Valida(value)) return;
                foco = value;
                var t = grid.Tabla;
                if (FilasEnPantalla)
                {
                    var celda = t.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                    if (celda != null) { try { t.CurrentCell = celda; } catch (InvalidOperationException) { } }
                    t.ClearSelection(); t.Rows[value].Selected = true;
                }
                if (prev != FocusedRowHandle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, FocusedRowHandle));
            }
        }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void SelectRow(int rowHandle) { if (FilasEnPantalla && Valida(rowHandle)) grid.Tabla.Rows[rowHandle].Selected = true; }

        public override void RefreshData()
        {
            if (grid == null) return;
            var t = grid.Tabla;
            if (t.DataSource != null && t.BindingContext != null) (t.BindingContext[t.DataSource, t.DataMember] as CurrencyManager)?.Refresh();
            t.Invalidate();
        }

        void CeldaActual(object sender, EventArgs e)
        {
            var t = grid?.Tabla;
            if (enlazando || t?.CurrentCell == null || t.CurrentCell.RowIndex == foco) return;
            int prev = foco;
            foco = t.CurrentCell.RowIndex;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, foco));
        }
        void ValorCelda(object sender, DataGridViewCellEventArgs e)
        {
            if (enlazando || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var t = grid.Tabla;
            var args = new CellValueChangedEventArgs(e.RowIndex, t.Columns[e.ColumnIndex].Tag as GridColumn, t.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            // DevExpress raises it once the editor's value is posted. Mono's DataGridView commits the value while it is still handling
            // the key (Enter, Tab) that ended the edit, and a handler that binds the grid again would pull the rows from under it:
            // the event waits until the grid has finished (the edits' events keep their order).
            if (t.IsHandleCreated) t.BeginInvoke(new MethodInvoker(() => { if (!t.IsDisposed) CellValueChanged?.Invoke(this, args); }));
            else CellValueChanged?.Invoke(this, args);
        }
        void Enlazado(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            var t = grid?.Tabla;
            if (enlazando || t == null) return;
            int nuevo = t.CurrentCell?.RowIndex ?? (t.Rows.Count > 0 ? 0 : GridControl.InvalidRowHandle);
            if (nuevo == foco) return;
            int prev = foco; foco = nuevo;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, nuevo));
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsView
    {
        /// <summary>
        /// Of these options, AplicarOpciones applies only ShowIndicator, ShowColumnHeaders, the
        /// line settings and EnableAppearanceOddRow. ShowGroupPanel, ShowAutoFilterRow, ShowFooter,
        /// ShowFilterPanelMode and EnableAppearanceEvenRow have no effect here, whereas DevExpress
        /// draws the group panel, auto filter row, footer and filter panel when they are on.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool EnableAppearanceOddRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public bool ShowVertLines { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowFooter { get; set; }
    }
    public class GridOptionsSelection
    {
        /// <summary>
        /// This option has no effect here: the DataGridView selects whole rows, whereas DevExpress
        /// draws the focused cell apart from the rest of the focused row when it is true.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }
    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        /// <summary>
        /// AllowFilter and AllowGroup are not applied, whereas DevExpress uses them to let the user
        /// filter and group rows.
        /// </summary>
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
    }

    /// <summary>
    /// Only Row, OddRow and HeaderPanel are carried over to the DataGridView. The rest are only
    /// stored, so focused, selected and group rows keep the DataGridView's default colours, whereas
    /// DevExpress paints them from these settings.
    /// </summary>
    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        /// <summary>
        /// FocusRectStyle, PaintStyleName and ChildGridLevelName are only stored. The focus
        /// rectangle and paint style are the DataGridView's own, whereas DevExpress draws them from
        /// these settings.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public string PaintStyleName { get; set; } = "";
        public string ChildGridLevelName { get; set; } = "";

        protected override void AplicarOpciones(DataGridView t)
        {
            var o = OptionsView;
            t.RowHeadersVisible = o.ShowIndicator;
            t.ColumnHeadersVisible = o.ShowColumnHeaders;
            t.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            t.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            bool v = o.ShowVerticalLines != DefaultBoolean.False && o.ShowVertLines, h = o.ShowHorizontalLines != DefaultBoolean.False && o.ShowHorzLines;
            t.CellBorderStyle = v && h ? DataGridViewCellBorderStyle.Single : v ? DataGridViewCellBorderStyle.SingleVertical : h ? DataGridViewCellBorderStyle.SingleHorizontal : DataGridViewCellBorderStyle.None;
            if (o.EnableAppearanceOddRow && !Appearance.OddRow.BackColor.IsEmpty) t.AlternatingRowsDefaultCellStyle.BackColor = Appearance.OddRow.BackColor;
            if (!Appearance.Row.BackColor.IsEmpty) t.DefaultCellStyle.BackColor = Appearance.Row.BackColor;
            if (!Appearance.Row.ForeColor.IsEmpty) t.DefaultCellStyle.ForeColor = Appearance.Row.ForeColor;
            if (Appearance.Row.Font != null) t.DefaultCellStyle.Font = Appearance.Row.Font;
            if (Appearance.HeaderPanel.Font != null) t.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal static class EspacioImportado { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class EspacioImportado { } }
