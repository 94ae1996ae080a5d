// Stand-in for the commercial control library's grid: only the members that Form1 calls. It binds
// once it is created, follows its DataSource's ListChanged, and hands the display on to a
// DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AutoFitStyle { None, ResizeAllColumns }

    public enum SortIndicator { None, Descending }

    public enum RefreshRow { FireInitializeRow }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }

        public UltraGridLayout Layout { get; private set; }
    }

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row) { Row = row; }

        public UltraGridRow Row { get; private set; }
    }

    public class UltraGridLayout
    {
        public AutoFitStyle AutoFitStyle { get; set; }

        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();

        public AppearancesCollection Appearances { get; } = new AppearancesCollection();
    }

    public class UltraGridBand
    {
        /// <summary>
        /// The key and index are dropped here, unlike the library's band, which keeps its Key.
        /// </summary>
        public UltraGridBand(string key, int index) { }

        public ArrayList Columns { get; } = new ArrayList();
    }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key) : this(key, -1) { }

        public UltraGridColumn(string key, int index) : this(key, index, null, 0, SortIndicator.None, false) { }

        /// <summary>
        /// Of the designer's arguments, only the key and the sort indicator are used.
        /// </summary>
        public UltraGridColumn(string key, int index, object tag, int sortPosition, SortIndicator sortIndicator, bool option)
        {
            Key = key;
            SortIndicator = sortIndicator;
        }

        public string Key { get; private set; }

        public SortIndicator SortIndicator { get; private set; }

        public ColumnHeader Header { get; } = new ColumnHeader();

        public int Width { get; set; }

        public string Format { get; set; }

        public string MaskInput { get; set; }

        public bool Hidden { get; set; }

        public Type DataType { get; set; }

        internal bool IsImage { get { return typeof(Image).IsAssignableFrom(DataType); } }
    }

    public class UltraGridCell
    {
        public Appearance Appearance { get; set; }
    }

    public class UltraGridRow
    {
        public UltraGridRow(object listObject, IEnumerable<UltraGridColumn> columns)
        {
            ListObject = listObject;
            Cells = columns.ToDictionary(column => column.Key, column => new UltraGridCell());
        }

        public object ListObject { get; private set; }

        public Dictionary<string, UltraGridCell> Cells { get; private set; }
    }

    public class RowsCollection : List<UltraGridRow>
    {
        private readonly UltraGrid _grid;

        internal RowsCollection(UltraGrid grid) { _grid = grid; }

        /// <summary>
        /// FireInitializeRow, the only action, raises InitializeRow for every row again, then redraws.
        /// </summary>
        public void Refresh(RefreshRow action, bool recursive) { _grid.InitializeRows(); }
    }

    public class UltraGrid : Control, ISupportInitialize
    {
        private readonly DataGridView _view = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, RowHeadersVisible = false, AllowUserToAddRows = false };
        // Mono's image cell draws a mark for a null value, so "nothing" is a blank image.
        private static readonly Image NoImage = new Bitmap(1, 1);
        private object _dataSource;
        private List<UltraGridColumn> _shownColumns;

        public UltraGrid()
        {
            Rows = new RowsCollection(this);
            Controls.Add(_view);
        }

        public event InitializeLayoutEventHandler InitializeLayout;

        public event InitializeRowEventHandler InitializeRow;

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        public RowsCollection Rows { get; private set; }

        /// <summary>
        /// The grid binds to this list once it is created, and again on each change of its items.
        /// </summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                var list = value as IBindingList;
                // Every list change rebuilds all rows as new UltraGridRow objects, so cell
                // appearances set earlier are lost and InitializeRow runs for each row again; the
                // library's grid updates its rows in place. A DataSource set after the control is
                // created binds only at its next list change, whereas the library's grid binds as
                // soon as it is set.
                if (list != null) list.ListChanged += (sender, e) => { if (Created && e.ListChangedType != ListChangedType.PropertyDescriptorChanged) Bind(); };
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Bind();
        }

        private List<UltraGridColumn> Columns
        {
            get { return DisplayLayout.BandsSerializer[0].Columns.Cast<UltraGridColumn>().ToList(); }
        }

        private void Bind()
        {
            if (_shownColumns == null)
            {
                InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
                ShowColumns();
            }
            var columns = Columns;
            var items = ((IEnumerable)DataSource).Cast<object>();
            var sortColumn = columns.FirstOrDefault(column => column.SortIndicator == SortIndicator.Descending);
            // Only the first column with a descending indicator sorts the rows, by the item
            // property named by its key; the library's grid also sorts ascending and on several
            // columns.
            if (sortColumn != null) items = items.OrderByDescending(item => TypeDescriptor.GetProperties(item)[sortColumn.Key].GetValue(item));
            Rows.Clear();
            Rows.AddRange(items.Select(item => new UltraGridRow(item, columns)));
            InitializeRows();
        }

        internal void InitializeRows()
        {
            foreach (var row in Rows) InitializeRow?.Invoke(this, new InitializeRowEventArgs(row));
            Draw();
        }

        /// <summary>
        /// Builds the view's columns once, from the layout as InitializeLayout leaves it.
        /// </summary>
        private void ShowColumns()
        {
            _shownColumns = Columns.Where(column => !column.Hidden).OrderBy(column => column.Header.VisiblePosition).ToList();
            foreach (var column in _shownColumns)
            {
                var viewColumn = column.IsImage ? new DataGridViewImageColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                viewColumn.HeaderText = column.Key;
                viewColumn.Width = column.Width;
                viewColumn.FillWeight = column.Width;
                viewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                viewColumn.DefaultCellStyle.Format = column.Format;
                _view.Columns.Add(viewColumn);
            }
            _view.AutoSizeColumnsMode = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }

        private void Draw()
        {
            _view.Rows.Clear();
            foreach (var row in Rows) _view.Rows.Add(_shownColumns.Select(column => CellValue(row, column)).ToArray());
        }

        /// <summary>
        /// A column whose key names a property of the item shows its value; an unbound image column
        /// shows its cell's Appearance.ImageBackground, or nothing.
        /// </summary>
        private static object CellValue(UltraGridRow row, UltraGridColumn column)
        {
            var property = TypeDescriptor.GetProperties(row.ListObject)[column.Key];
            if (property != null) return property.GetValue(row.ListObject);
            var appearance = row.Cells[column.Key].Appearance;
            return column.IsImage ? appearance?.ImageBackground ?? NoImage : null;
        }
    }
}
