// Stand-in for the Telerik.WinControls.UI grid columns (GridViewColumn, GridViewDataColumn and the
// TextBox, CheckBox, Decimal, DateTime and ComboBox columns) and their collection: each column is
// shown through a System.Windows.Forms.DataGridViewColumn of the matching kind.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Only None and HeaderCells get their own match here; FilterCells, SummaryRowCells,
    /// SystemCells, DisplayedDataCells, DisplayedCells and AllCells all size to the rows on screen,
    /// whereas Telerik's AllCells fits every row of the column.
    /// </summary>
    public enum BestFitColumnMode { None, HeaderCells, FilterCells, SummaryRowCells, SystemCells, DisplayedDataCells, DisplayedCells, AllCells }

    public enum GridViewAutoSizeColumnsMode { None, Fill }

    public abstract class GridViewColumn
    {
        private BestFitColumnMode autoSizeMode;

        internal DataGridViewColumn Column { get; set; }

        public BestFitColumnMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                if (Column != null)
                    Column.AutoSizeMode = value == BestFitColumnMode.HeaderCells ? DataGridViewAutoSizeColumnMode.ColumnHeader
                        : value == BestFitColumnMode.None ? DataGridViewAutoSizeColumnMode.NotSet : DataGridViewAutoSizeColumnMode.DisplayedCells;
            }
        }
    }

    public class GridViewDataColumn : GridViewColumn
    {
        private string name = string.Empty, fieldName = string.Empty, headerText = string.Empty;
        private int width = 100, minWidth = 5, maxWidth;
        private bool readOnly, isVisible = true, allowResize = true;

        public string Name { get { return name; } set { name = value ?? string.Empty; Apply(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? string.Empty; Apply(); } }
        public string HeaderText { get { return headerText; } set { headerText = value ?? string.Empty; Apply(); } }
        public int Width { get { return width; } set { width = value; Apply(); } }
        public int MinWidth { get { return minWidth; } set { minWidth = value; Apply(); } }
        public int MaxWidth { get { return maxWidth; } set { maxWidth = value; Apply(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Apply(); } }
        public bool IsVisible { get { return isVisible; } set { isVisible = value; Apply(); } }
        public bool AllowResize { get { return allowResize; } set { allowResize = value; Apply(); } }
        public Type DataType { get; set; }

        /// <summary>Milliseconds the filter waits after typing; the stand-in grid has no filter row, so it is kept only.</summary>
        public int AutoFilterDelay { get; set; }

        internal virtual DataGridViewColumn CreateColumn()
        {
            return new DataGridViewTextBoxColumn();
        }

        /// <summary>Takes the settings of a column the grid generated itself.</summary>
        internal void Adopt(DataGridViewColumn c)
        {
            name = c.Name;
            fieldName = c.DataPropertyName;
            headerText = c.HeaderText;
            width = c.Width;
            readOnly = c.ReadOnly;
            isVisible = c.Visible;
            DataType = c.ValueType;
            Column = c;
        }

        internal void Apply()
        {
            DataGridViewColumn c = Column;
            if (c == null) return;
            c.Name = name;
            c.DataPropertyName = fieldName;
            c.HeaderText = headerText;
            // A MinWidth below 2 is raised to 2 here, the least a WinForms column accepts.
            c.MinimumWidth = Math.Max(2, minWidth);
            // Telerik keeps the width between MinWidth and MaxWidth (0: no maximum).
            int w = Math.Max(width, c.MinimumWidth);
            c.Width = maxWidth > 0 ? Math.Max(Math.Min(w, maxWidth), c.MinimumWidth) : w;
            c.ReadOnly = readOnly;
            c.Visible = isVisible;
            c.Resizable = allowResize ? DataGridViewTriState.True : DataGridViewTriState.False;
            // Mono's grid gives new cells the template's type only (.NET's column sets both).
            if (DataType != null) { c.ValueType = DataType; if (c.CellTemplate != null) c.CellTemplate.ValueType = DataType; }
        }
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
    }

    /// <summary>
    /// Its cells are edited in a plain text box here, where Telerik's decimal column uses a numeric
    /// spin editor.
    /// </summary>
    public class GridViewDecimalColumn : GridViewDataColumn
    {
        /// <summary>Its cells hold decimals, as Telerik's do.</summary>
        public GridViewDecimalColumn() { DataType = typeof(decimal); }

        internal override DataGridViewColumn CreateColumn()
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            return c;
        }
    }

    /// <summary>
    /// Shown as a plain text-box column with no date editor and no DataType set, unlike Telerik's,
    /// which edits its cells with a date-time picker.
    /// </summary>
    public class GridViewDateTimeColumn : GridViewDataColumn
    {
    }

    public class GridViewCheckBoxColumn : GridViewDataColumn
    {
        internal override DataGridViewColumn CreateColumn()
        {
            return new DataGridViewCheckBoxColumn();
        }
    }

    // Callers treat a combo-box column as a text-box column too (a2c_dystrybutorzy hides SKUField through both).
    public class GridViewComboBoxColumn : GridViewTextBoxColumn
    {
        private object dataSource;
        private string displayMember, valueMember;

        public object DataSource { get { return dataSource; } set { dataSource = value; ApplyList(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; ApplyList(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; ApplyList(); } }

        internal override DataGridViewColumn CreateColumn()
        {
            DataGridViewComboBoxColumn c = new DataGridViewComboBoxColumn();
            Column = c;
            ApplyList();
            return c;
        }

        private void ApplyList()
        {
            DataGridViewComboBoxColumn c = Column as DataGridViewComboBoxColumn;
            if (c == null) return;
            c.DisplayMember = displayMember;
            c.ValueMember = valueMember;
            c.DataSource = dataSource;
        }
    }

    /// <summary>The grid's columns, reached by index or by Name.</summary>
    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        internal RadGridView Owner { get; set; }
        internal bool Adopting { get; set; }

        public GridViewDataColumn this[string name]
        {
            get
            {
                // Telerik finds a column by name whatever its case (AllowCaseSensitiveNames is off).
                foreach (GridViewDataColumn c in this)
                    if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) return c;
                return null;
            }
        }

        public void AddRange(params GridViewDataColumn[] columns)
        {
            foreach (GridViewDataColumn c in columns) Add(c);
        }

        protected override void InsertItem(int index, GridViewDataColumn item)
        {
            base.InsertItem(index, item);
            if (!Adopting && Owner != null) Owner.AttachColumn(item, index);
        }

        protected override void RemoveItem(int index)
        {
            GridViewDataColumn item = this[index];
            base.RemoveItem(index);
            if (!Adopting && Owner != null) Owner.DetachColumn(item);
        }

        protected override void ClearItems()
        {
            while (Count > 0) RemoveItem(Count - 1);
        }
    }
}
