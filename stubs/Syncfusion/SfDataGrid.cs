// Stand-in for the commercial control suite's data grid (not available here): a WinForms DataGridView
// inside a control with the grid's members. Columns come from the bound items' properties; a column
// given Width 0 is hidden; rows are selected whole; Delete raises RecordDeleting and then removes
// the record from the bound list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Interactivity;
using Syncfusion.WinForms.DataGrid.Styles;

namespace Syncfusion.WinForms.DataGrid
{
    public class SfDataGrid : Control, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView();
        private object dataSource;
        private bool binding;
        private bool fillColumns;

        public SfDataGrid()
        {
            grid.Dock = DockStyle.Fill;
            grid.AutoGenerateColumns = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.BackgroundColor = Color.White;
            grid.SelectionChanged += (s, e) =>
            {
                if (!binding) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            };
            grid.DataBindingComplete += (s, e) => { grid.ClearSelection(); FitColumns(); };
            grid.ColumnStateChanged += (s, e) => FitColumns();
            grid.Resize += (s, e) => FitColumns();
            // A click gives the grid the focus, so Delete reaches Grid_KeyDown after a message box.
            grid.MouseDown += (s, e) => grid.Focus();
            grid.KeyDown += Grid_KeyDown;
            Controls.Add(grid);
        }

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public event EventHandler<RecordDeletingEventArgs> RecordDeleting;

        public object DataSource
        {
            get => dataSource;
            set
            {
                binding = true;
                try
                {
                    dataSource = value;
                    // A new BindingSource each time, so a list bound again after a removal
                    // doesn't keep a position past its end.
                    grid.DataSource = value == null ? null : new BindingSource(value, null);
                    grid.ClearSelection();
                    grid.CurrentCell = null;
                }
                finally
                {
                    binding = false;
                }
            }
        }

        public ColumnCollection Columns => new ColumnCollection(grid);

        public ItemsView View { get; } = new ItemsView();

        public int SelectedIndex => SelectedRows().Select(r => r.Index).DefaultIfEmpty(-1).First();

        public object SelectedItem => SelectedItems.FirstOrDefault();

        public List<object> SelectedItems => SelectedRows().Select(r => r.DataBoundItem).ToList();

        public GridSelectionMode SelectionMode
        {
            get => grid.MultiSelect ? GridSelectionMode.Extended : GridSelectionMode.Single;
            set => grid.MultiSelect = value == GridSelectionMode.Extended;
        }

        public bool AllowEditing { get => !grid.ReadOnly; set => grid.ReadOnly = !value; }

        public bool AllowDeleting { get; set; }

        /// <summary>
        /// AllowFiltering is only stored in this stub and adds no filter controls, unlike the
        /// suite's grid, where true lets the user filter columns from their headers.
        /// </summary>
        public bool AllowFiltering { get; set; }

        public bool AllowResizingColumns { get => grid.AllowUserToResizeColumns; set => grid.AllowUserToResizeColumns = value; }

        /// <summary>Any mode but None shares the grid's width among the visible columns.</summary>
        public AutoSizeColumnsMode AutoSizeColumnsMode
        {
            get => fillColumns ? AutoSizeColumnsMode.Fill : AutoSizeColumnsMode.None;
            set
            {
                fillColumns = value != AutoSizeColumnsMode.None;
                FitColumns();
            }
        }

        /// <summary>
        /// FilterRowPosition is only stored here and adds no filter row, whereas the suite's grid
        /// shows a filter row at the chosen position.
        /// </summary>
        public RowPosition FilterRowPosition { get; set; }

        public int PreviewRowHeight { get; set; }

        /// <summary>
        /// These style colours are only stored in this stub and change nothing on screen, while the
        /// suite's grid paints its border, check boxes and links with them.
        /// </summary>
        public DataGridStyle Style { get; } = new DataGridStyle();

        public void SelectAll()
        {
            grid.SelectAll();
        }

        public void BeginInit() { }

        public void EndInit() { }

        private void FitColumns()
        {
            var visible = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            if (!fillColumns || visible.Count == 0) return;
            int width = Math.Max((grid.ClientSize.Width - 3) / visible.Count, 30);
            visible.ForEach(c => c.Width = width);
        }

        private IEnumerable<DataGridViewRow> SelectedRows()
        {
            return grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index);
        }

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || !AllowDeleting || SelectedItem == null) return;
            var item = SelectedItem;
            RecordDeleting?.Invoke(this, new RecordDeletingEventArgs());
            if (DataSource is IList list && list.Contains(item))
            {
                list.Remove(item);
                DataSource = list;
            }
            e.Handled = true;
        }
    }

    /// <summary>The grid's columns by name; enumerating gives one GridColumn per bound property.</summary>
    public class ColumnCollection : IEnumerable<GridColumn>
    {
        private readonly DataGridView grid;

        internal ColumnCollection(DataGridView grid)
        {
            this.grid = grid;
        }

        public GridColumn this[string mappingName]
        {
            get
            {
                var column = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.DataPropertyName == mappingName);
                return column == null ? null : new GridColumn(column);
            }
        }

        public IEnumerator<GridColumn> GetEnumerator()
        {
            return grid.Columns.Cast<DataGridViewColumn>().Select(c => new GridColumn(c)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class GridColumn
    {
        private readonly DataGridViewColumn column;

        internal GridColumn(DataGridViewColumn column)
        {
            this.column = column;
        }

        /// <summary>0 hides the column; the data stays in the bound record.</summary>
        public double Width
        {
            get => column.Visible ? column.Width : 0;
            set
            {
                column.Visible = value > 0;
                if (value > 0) column.Width = (int)value;
            }
        }

        public override bool Equals(object obj) => obj is GridColumn other && other.column == column;

        public override int GetHashCode() => column.GetHashCode();

        public static bool operator ==(GridColumn a, GridColumn b) => Equals(a, b);

        public static bool operator !=(GridColumn a, GridColumn b) => !Equals(a, b);
    }
}

namespace Syncfusion.WinForms.DataGrid.Interactivity
{
    /// <summary>Reads a bound record's property by name.</summary>
    public class ItemsView
    {
        private readonly PropertyAccessProvider provider = new PropertyAccessProvider();

        public PropertyAccessProvider GetPropertyAccessProvider() => provider;
    }

    public class PropertyAccessProvider
    {
        public object GetValue(object record, string propertyName)
        {
            return record?.GetType().GetProperty(propertyName)?.GetValue(record);
        }
    }
}

namespace Syncfusion.WinForms.DataGrid.Events
{
    public class SelectionChangedEventArgs : EventArgs
    {
    }

    public class RecordDeletingEventArgs : EventArgs
    {
    }
}

namespace Syncfusion.WinForms.DataGrid.Enums
{
    public enum AutoSizeColumnsMode { None, Fill, LastColumnFill }

    public enum RowPosition { Top, Bottom }

    public enum GridSelectionMode { Single, Extended }
}

namespace Syncfusion.WinForms.DataGrid.Styles
{
    public class DataGridStyle
    {
        public Color BorderColor { get; set; }
        public CheckBoxStyleInfo CheckBoxStyle { get; } = new CheckBoxStyleInfo();
        public HyperlinkStyleInfo HyperlinkStyle { get; } = new HyperlinkStyleInfo();
    }

    public class CheckBoxStyleInfo
    {
        public Color CheckedBackColor { get; set; }
        public Color CheckedBorderColor { get; set; }
        public Color IndeterminateBorderColor { get; set; }
    }

    public class HyperlinkStyleInfo
    {
        public Color DefaultLinkColor { get; set; }
    }
}
