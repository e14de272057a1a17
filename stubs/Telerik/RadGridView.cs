// Stand-in for Telerik.WinControls.UI.RadGridView with its MasterTemplate, rows, cells and events
// (CellValueChanged, CellValidating, RowsChanged, Copying), built on a
// System.Windows.Forms.DataGridView that shows the data source's rows and lets the user edit them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.UI
{
    public interface IGridViewDefinition
    {
    }

    public class TableViewDefinition : IGridViewDefinition
    {
    }

    /// <summary>The settings of the grid's rows and columns, passed on to the grid underneath.</summary>
    public class GridViewTemplate : ISupportInitialize
    {
        private readonly RadGridView owner;
        private readonly GridViewColumnCollection columns = new GridViewColumnCollection();
        private bool allowEditRow = true, autoGenerateColumns = true, allowAddNewRow = true;
        private GridViewAutoSizeColumnsMode autoSizeColumnsMode;

        internal GridViewTemplate(RadGridView owner)
        {
            this.owner = owner;
            columns.Owner = owner;
        }

        private DataGridView Grid { get { return owner.Grid; } }

        public GridViewColumnCollection Columns { get { return columns; } }
        /// <summary>
        /// Kept only: the grid underneath always shows one flat table, so a definition other than
        /// TableViewDefinition changes nothing here, as it would in Telerik.
        /// </summary>
        public IGridViewDefinition ViewDefinition { get; set; }
        /// <summary>The new-row line at the grid's foot (on unless turned off, as in Telerik).</summary>
        public bool AllowAddNewRow { get { return allowAddNewRow; } set { allowAddNewRow = value; Grid.AllowUserToAddRows = value; } }
        public bool AllowDeleteRow { get { return Grid.AllowUserToDeleteRows; } set { Grid.AllowUserToDeleteRows = value; } }
        public bool AllowEditRow { get { return allowEditRow; } set { allowEditRow = value; Grid.ReadOnly = !value || owner.ReadOnly; } }
        public bool AllowColumnResize { get { return Grid.AllowUserToResizeColumns; } set { Grid.AllowUserToResizeColumns = value; } }
        public bool AllowColumnReorder { get { return Grid.AllowUserToOrderColumns; } set { Grid.AllowUserToOrderColumns = value; } }
        public bool MultiSelect { get { return Grid.MultiSelect; } set { Grid.MultiSelect = value; } }
        public bool AutoGenerateColumns { get { return autoGenerateColumns; } set { autoGenerateColumns = value; Grid.AutoGenerateColumns = value; } }

        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get { return autoSizeColumnsMode; }
            set
            {
                autoSizeColumnsMode = value;
                Grid.AutoSizeColumnsMode = value == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            }
        }

        // Telerik's context menus, column chooser, filter row and grouping panel; the grid underneath has none of them.
        public bool AllowCellContextMenu { get; set; }
        public bool AllowColumnHeaderContextMenu { get; set; }
        public bool AllowRowHeaderContextMenu { get; set; }
        public bool AllowColumnChooser { get; set; }
        public bool AllowDragToGroup { get; set; }
        public bool EnableFiltering { get; set; }
        public bool EnableGrouping { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class MasterGridViewTemplate : GridViewTemplate
    {
        internal MasterGridViewTemplate(RadGridView owner) : base(owner) { }
    }

    /// <summary>A cell: reads and writes the value shown in the grid.</summary>
    public class GridViewCellInfo
    {
        private readonly DataGridViewCell cell;

        internal GridViewCellInfo(DataGridViewCell cell) { this.cell = cell; }

        public object Value { get { return cell.Value; } set { cell.Value = value; } }
        public int ColumnIndex { get { return cell.ColumnIndex; } }
        public int RowIndex { get { return cell.RowIndex; } }
    }

    /// <summary>The current cell as drawn by the grid.</summary>
    public class GridCellElement : RadElement
    {
        private readonly DataGridViewCell cell;

        internal GridCellElement(DataGridViewCell cell) { this.cell = cell; }

        public object Value { get { return cell == null ? null : cell.Value; } }
    }

    public class GridDataCellElement : GridCellElement
    {
        internal GridDataCellElement(DataGridViewCell cell) : base(cell) { }
    }

    public class GridViewCellInfoCollection : IEnumerable<GridViewCellInfo>
    {
        private readonly DataGridViewRow row;

        internal GridViewCellInfoCollection(DataGridViewRow row) { this.row = row; }

        public int Count { get { return row.Cells.Count; } }

        public GridViewCellInfo this[int index] { get { return new GridViewCellInfo(row.Cells[index]); } }

        public GridViewCellInfo this[string name]
        {
            get
            {
                // Telerik finds a column by name whatever its case (AllowCaseSensitiveNames is off).
                if (row.DataGridView != null)
                    foreach (DataGridViewColumn column in row.DataGridView.Columns)
                        if (string.Equals(column.Name, name, StringComparison.OrdinalIgnoreCase)) return new GridViewCellInfo(row.Cells[column.Index]);
                throw new ArgumentException("No column named " + name, "name");
            }
        }

        public IEnumerator<GridViewCellInfo> GetEnumerator()
        {
            foreach (DataGridViewCell c in row.Cells) yield return new GridViewCellInfo(c);
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class GridViewRowInfo
    {
        internal GridViewRowInfo(DataGridViewRow row)
        {
            Row = row;
            Cells = new GridViewCellInfoCollection(row);
        }

        internal DataGridViewRow Row { get; private set; }

        public GridViewCellInfoCollection Cells { get; private set; }
        public object DataBoundItem { get { return Row.DataBoundItem ?? Row.Tag; } }
        public int Index { get { return Row.Index; } }
        public bool IsSelected { get { return Row.Selected; } set { Row.Selected = value; } }

        /// <summary>
        /// Rows, Cells, SelectedRows and the events build a fresh wrapper on each access, unlike
        /// Telerik, which keeps one row object per row; Equals and GetHashCode follow the
        /// underlying row so two wrappers of it match, though == between them is false.
        /// </summary>
        public override bool Equals(object obj)
        {
            GridViewRowInfo other = obj as GridViewRowInfo;
            return other != null && other.Row == Row;
        }

        public override int GetHashCode() { return Row.GetHashCode(); }
    }

    public class GridViewDataRowInfo : GridViewRowInfo
    {
        internal GridViewDataRowInfo(DataGridViewRow row) : base(row) { }
    }

    public class GridViewRowCollection : IEnumerable<GridViewRowInfo>
    {
        private readonly RadGridView owner;

        internal GridViewRowCollection(RadGridView owner) { this.owner = owner; }

        private IEnumerable<DataGridViewRow> DataRows()
        {
            foreach (DataGridViewRow r in owner.Grid.Rows)
                if (!r.IsNewRow) yield return r;
        }

        public int Count
        {
            get { int n = 0; foreach (DataGridViewRow r in DataRows()) n++; return n; }
        }

        /// <summary>
        /// The index counts the grid's rows with the new-row line included, so Rows[Count] gives
        /// that line instead of failing as an index past the end does in Telerik.
        /// </summary>
        public GridViewRowInfo this[int index] { get { return new GridViewDataRowInfo(owner.Grid.Rows[index]); } }

        /// <summary>Removes the row, and with it its item from a bound data source.</summary>
        public bool Remove(GridViewRowInfo row)
        {
            if (row == null || row.Row.DataGridView != owner.Grid || row.Row.IsNewRow) return false;
            owner.RaiseRowsChanged(NotifyCollectionChangedAction.Remove, row);
            if (owner.Grid.DataSource == null)
            {
                owner.Grid.Rows.Remove(row.Row);
                owner.Forget(row.Row);
                return true;
            }
            CurrencyManager cm = (CurrencyManager)owner.Grid.BindingContext[owner.Grid.DataSource, owner.Grid.DataMember];
            cm.List.Remove(row.DataBoundItem);
            if (!(cm.List is IBindingList)) cm.Refresh();
            return true;
        }

        public IEnumerator<GridViewRowInfo> GetEnumerator()
        {
            foreach (DataGridViewRow r in DataRows()) yield return new GridViewDataRowInfo(r);
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class GridViewSelectedRowsCollection : IEnumerable<GridViewRowInfo>
    {
        private readonly List<GridViewRowInfo> rows = new List<GridViewRowInfo>();

        internal GridViewSelectedRowsCollection(DataGridView grid)
        {
            List<DataGridViewRow> selected = new List<DataGridViewRow>();
            foreach (DataGridViewRow r in grid.SelectedRows)
                if (!r.IsNewRow) selected.Add(r);
            if (selected.Count == 0 && grid.CurrentRow != null && !grid.CurrentRow.IsNewRow) selected.Add(grid.CurrentRow);
            selected.Sort((a, b) => a.Index.CompareTo(b.Index));
            foreach (DataGridViewRow r in selected) rows.Add(new GridViewDataRowInfo(r));
        }

        public int Count { get { return rows.Count; } }
        public GridViewRowInfo this[int index] { get { return rows[index]; } }
        public IEnumerator<GridViewRowInfo> GetEnumerator() { return rows.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class GridViewSelectedCellsCollection : IEnumerable<GridViewCellInfo>
    {
        private readonly List<GridViewCellInfo> cells = new List<GridViewCellInfo>();

        internal GridViewSelectedCellsCollection(DataGridView grid)
        {
            List<DataGridViewCell> selected = new List<DataGridViewCell>();
            foreach (DataGridViewCell c in grid.SelectedCells) selected.Add(c);
            selected.Sort((a, b) => a.RowIndex != b.RowIndex ? a.RowIndex.CompareTo(b.RowIndex) : a.ColumnIndex.CompareTo(b.ColumnIndex));
            foreach (DataGridViewCell c in selected) cells.Add(new GridViewCellInfo(c));
        }

        public int Count { get { return cells.Count; } }
        public GridViewCellInfo this[int index] { get { return cells[index]; } }
        public IEnumerator<GridViewCellInfo> GetEnumerator() { return cells.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(GridViewRowInfo row, GridViewColumn column, int rowIndex, int columnIndex, object value)
        {
            Row = row; Column = column; RowIndex = rowIndex; ColumnIndex = columnIndex; Value = value;
        }

        public GridViewRowInfo Row { get; private set; }
        public GridViewColumn Column { get; private set; }
        public int RowIndex { get; private set; }
        public int ColumnIndex { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    public class CellValidatingEventArgs : CancelEventArgs
    {
        public CellValidatingEventArgs(GridViewRowInfo row, GridViewColumn column, int rowIndex, int columnIndex, object value, object oldValue)
        {
            Row = row; Column = column; RowIndex = rowIndex; ColumnIndex = columnIndex; Value = value; OldValue = oldValue;
        }

        public GridViewRowInfo Row { get; private set; }
        public GridViewColumn Column { get; private set; }
        public int RowIndex { get; private set; }
        public int ColumnIndex { get; private set; }
        public object Value { get; private set; }
        public object OldValue { get; private set; }
    }

    public delegate void CellValidatingEventHandler(object sender, CellValidatingEventArgs e);

    public class GridViewCollectionChangedEventArgs : EventArgs
    {
        public GridViewCollectionChangedEventArgs(NotifyCollectionChangedAction action, IList newItems)
        {
            Action = action; NewItems = newItems;
        }

        public NotifyCollectionChangedAction Action { get; private set; }
        public IList NewItems { get; private set; }
    }

    public delegate void GridViewCollectionChangedEventHandler(object sender, GridViewCollectionChangedEventArgs e);

    public class ClipboardEventArgs : CancelEventArgs
    {
        public ClipboardEventArgs(IDataObject dataObject) { DataObject = dataObject; }

        public IDataObject DataObject { get; private set; }
    }

    public class GridViewClipboardEventArgs : ClipboardEventArgs
    {
        public GridViewClipboardEventArgs(IDataObject dataObject) : base(dataObject) { }
    }

    public delegate void GridViewClipboardEventHandler(object sender, GridViewClipboardEventArgs e);

    public class RadGridView : RadControl
    {
        private readonly InnerGrid grid;
        private readonly MasterGridViewTemplate template;
        private readonly GridViewRowCollection rows;
        private bool readOnly;
        private DataGridViewRow pendingNewRow;
        private object dataSource;
        private IList shownList;
        private bool filling;

        public RadGridView()
        {
            grid = new InnerGrid(this);
            grid.Dock = DockStyle.Fill;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.BackgroundColor = SystemColors.Window;
            template = new MasterGridViewTemplate(this);
            rows = new GridViewRowCollection(this);
            Controls.Add(grid);
            grid.ColumnAdded += Grid_ColumnAdded;
            grid.ColumnRemoved += Grid_ColumnRemoved;
            grid.CellValueChanged += Grid_CellValueChanged;
            grid.CurrentCellDirtyStateChanged += (s, e) => { if (grid.CurrentCell is DataGridViewCheckBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            grid.CellValidating += Grid_CellValidating;
            grid.UserAddedRow += (s, e) => { if (e.Row.Index > 0) pendingNewRow = grid.Rows[e.Row.Index - 1]; };
            grid.RowLeave += Grid_RowLeave;
            grid.UserDeletingRow += (s, e) => RaiseRowsChanged(NotifyCollectionChangedAction.Remove, new GridViewDataRowInfo(e.Row));
            grid.UserDeletedRow += (s, e) => Forget(e.Row);
            // Every error the grid underneath reports, such as a typed value that fails to
            // convert, is dropped silently; this class offers no DataError event, which Telerik's
            // grid raises.
            grid.DataError += (s, e) => { e.ThrowException = false; };
            grid.KeyDown += (s, e) => OnKeyDown(e);
        }

        internal DataGridView Grid { get { return grid; } }

        public MasterGridViewTemplate MasterTemplate { get { return template; } }
        public GridViewColumnCollection Columns { get { return template.Columns; } }
        public GridViewRowCollection Rows { get { return rows; } }
        public GridViewSelectedRowsCollection SelectedRows { get { return new GridViewSelectedRowsCollection(grid); } }
        public GridViewSelectedCellsCollection SelectedCells { get { return new GridViewSelectedCellsCollection(grid); } }
        /// <summary>
        /// A wrapper is returned even when the grid has no current cell, its Value then null,
        /// whereas Telerik gives null, so a null check on CurrentCell never catches that case here.
        /// </summary>
        public GridDataCellElement CurrentCell { get { return new GridDataCellElement(grid.CurrentCell); } }
        public bool MultiSelect { get { return template.MultiSelect; } set { template.MultiSelect = value; } }
        /// <summary>
        /// Kept only: no row is highlighted under the mouse here, as Telerik's hot tracking would.
        /// </summary>
        public bool EnableHotTracking { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; grid.ReadOnly = value || !template.AllowEditRow; }
        }

        /// <summary>
        /// The rows shown: a list, a DataTable/DataView or a BindingSource. Telerik adds the new row's
        /// item to a plain list too. Mono's grid adds rows to a bound list only through a binding
        /// list, and fails doing so, so while the new row is allowed a plain list is shown row by row:
        /// each row holds its item (in Tag) and the item's values by FieldName, an edit is written
        /// back into the item and a new row the user leaves becomes a new item of the list.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                grid.AutoGenerateColumns = template.AutoGenerateColumns;
                // The row-by-row handling is chosen only here, from AllowAddNewRow as it stands
                // now; turning that on after the list is set leaves the list bound directly,
                // without the handling that adds the new row's item to it.
                shownList = value is IList && !(value is IBindingList) && template.AllowAddNewRow ? (IList)value : null;
                if (shownList == null)
                {
                    grid.DataSource = value;
                    grid.AllowUserToAddRows = template.AllowAddNewRow;
                    return;
                }
                // The grid is now unbound, so no columns are generated from the items' properties
                // as Telerik would with AutoGenerateColumns: only columns already in Columns are
                // filled, and one added after this stays empty until DataSource is set again.
                grid.DataSource = null;
                filling = true;
                try
                {
                    grid.Rows.Clear();
                    foreach (object item in shownList)
                    {
                        DataGridViewRow row = grid.Rows[grid.Rows.Add()];
                        row.Tag = item;
                        foreach (DataGridViewColumn c in grid.Columns)
                        {
                            PropertyDescriptor p = Property(item.GetType(), c.DataPropertyName);
                            if (p != null) row.Cells[c.Index].Value = p.GetValue(item);
                        }
                    }
                }
                finally { filling = false; }
                grid.AllowUserToAddRows = true;
            }
        }

        private Type ItemType()
        {
            Type t = shownList.GetType();
            return t.IsGenericType ? t.GetGenericArguments()[0] : t.IsArray ? t.GetElementType() : shownList.Count > 0 ? shownList[0].GetType() : typeof(object);
        }

        private static PropertyDescriptor Property(Type type, string name)
        {
            return string.IsNullOrEmpty(name) ? null : TypeDescriptor.GetProperties(type).Find(name, true);
        }

        /// <summary>Writes a row's cells into its item, by the columns' FieldName.</summary>
        private void WriteBack(DataGridViewRow row, int columnIndex)
        {
            if (shownList == null || row.Tag == null) return;
            foreach (DataGridViewColumn c in grid.Columns)
            {
                if (columnIndex >= 0 && c.Index != columnIndex) continue;
                PropertyDescriptor p = Property(row.Tag.GetType(), c.DataPropertyName);
                if (p == null || p.IsReadOnly) continue;
                object v = row.Cells[c.Index].Value;
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                try { p.SetValue(row.Tag, v == null || v is DBNull ? null : t.IsInstanceOfType(v) ? v : Convert.ChangeType(v, t)); }
                catch (Exception) { }
            }
        }

        /// <summary>A removed row's item leaves the list shown row by row.</summary>
        internal void Forget(DataGridViewRow row)
        {
            if (shownList != null && row.Tag != null) shownList.Remove(row.Tag);
        }

        public override ContextMenuStrip ContextMenuStrip
        {
            get { return base.ContextMenuStrip; }
            set { base.ContextMenuStrip = value; grid.ContextMenuStrip = value; }
        }

        public event GridViewCellEventHandler CellValueChanged;
        public event CellValidatingEventHandler CellValidating;
        public event GridViewCollectionChangedEventHandler RowsChanged;
        public event GridViewClipboardEventHandler Copying;

        public override void Refresh()
        {
            grid.Refresh();
            base.Refresh();
        }

        internal void AttachColumn(GridViewDataColumn column, int index)
        {
            DataGridViewColumn c = column.CreateColumn();
            c.Tag = column;
            column.Column = c;
            column.Apply();
            column.AutoSizeMode = column.AutoSizeMode;
            if (index >= grid.Columns.Count) grid.Columns.Add(c); else grid.Columns.Insert(index, c);
        }

        internal void DetachColumn(GridViewDataColumn column)
        {
            if (column.Column != null && column.Column.DataGridView == grid) grid.Columns.Remove(column.Column);
            column.Column = null;
        }

        private GridViewDataColumn ColumnOf(int index)
        {
            return index >= 0 && index < grid.Columns.Count ? grid.Columns[index].Tag as GridViewDataColumn : null;
        }

        private int ColumnIndexOf(int gridIndex)
        {
            GridViewDataColumn c = ColumnOf(gridIndex);
            return c == null ? gridIndex : Columns.IndexOf(c);
        }

        // Columns the grid generates from the data source join Columns under their own names.
        private void Grid_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column.Tag is GridViewDataColumn) return;
            GridViewDataColumn column = e.Column is DataGridViewCheckBoxColumn ? new GridViewCheckBoxColumn() : (GridViewDataColumn)new GridViewTextBoxColumn();
            column.Adopt(e.Column);
            e.Column.Tag = column;
            Columns.Adopting = true;
            try { Columns.Add(column); }
            finally { Columns.Adopting = false; }
        }

        private void Grid_ColumnRemoved(object sender, DataGridViewColumnEventArgs e)
        {
            GridViewDataColumn column = e.Column.Tag as GridViewDataColumn;
            if (column == null || column.Column != e.Column || !Columns.Contains(column)) return;
            Columns.Adopting = true;
            try { Columns.Remove(column); }
            finally { Columns.Adopting = false; }
            column.Column = null;
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (filling || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridViewRow row = grid.Rows[e.RowIndex];
            WriteBack(row, e.ColumnIndex);
            GridViewDataRowInfo info = new GridViewDataRowInfo(row);
            GridViewCellEventHandler h = CellValueChanged;
            if (h != null) h(this, new GridViewCellEventArgs(info, ColumnOf(e.ColumnIndex), e.RowIndex, ColumnIndexOf(e.ColumnIndex), row.Cells[e.ColumnIndex].Value));
            if (row != pendingNewRow && !row.IsNewRow) RaiseRowsChanged(NotifyCollectionChangedAction.ItemChanged, info);
        }

        private void Grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            CellValidatingEventHandler h = CellValidating;
            if (h == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridViewRow row = grid.Rows[e.RowIndex];
            CellValidatingEventArgs args = new CellValidatingEventArgs(new GridViewDataRowInfo(row), ColumnOf(e.ColumnIndex), e.RowIndex, ColumnIndexOf(e.ColumnIndex), e.FormattedValue, row.Cells[e.ColumnIndex].Value);
            h(this, args);
            e.Cancel = args.Cancel;
        }

        // A row the user added counts as added once it is left with its values in (the edit is
        // committed before RowLeave; Mono's grid raises no RowValidated).
        private void Grid_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (pendingNewRow == null || pendingNewRow.Index != e.RowIndex || pendingNewRow.DataGridView != grid) return;
            DataGridViewRow row = pendingNewRow;
            pendingNewRow = null;
            if (shownList != null && row.Tag == null)
            {
                try
                {
                    row.Tag = Activator.CreateInstance(ItemType());
                    WriteBack(row, -1);
                    shownList.Add(row.Tag);
                }
                catch (Exception) { row.Tag = null; }
            }
            RaiseRowsChanged(NotifyCollectionChangedAction.Add, new GridViewDataRowInfo(row));
        }

        internal void RaiseRowsChanged(NotifyCollectionChangedAction action, GridViewRowInfo row)
        {
            GridViewCollectionChangedEventHandler h = RowsChanged;
            if (h != null) h(this, new GridViewCollectionChangedEventArgs(action, new List<GridViewRowInfo> { row }));
        }

        internal DataObject RaiseCopying(Func<DataObject> defaultContent)
        {
            GridViewClipboardEventHandler h = Copying;
            if (h == null) return defaultContent();
            GridViewClipboardEventArgs args = new GridViewClipboardEventArgs(new DataObject());
            h(this, args);
            return args.Cancel ? (DataObject)args.DataObject : defaultContent();
        }

        private sealed class InnerGrid : DataGridView
        {
            private readonly RadGridView owner;

            public InnerGrid(RadGridView owner) { this.owner = owner; }

            public override DataObject GetClipboardContent()
            {
                return owner.RaiseCopying(() => base.GetClipboardContent());
            }
        }
    }
}
