// ComponentOne C1FlexGrid 대체(stand-in): 행/열과 그 컬렉션, 셀 범위
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    public class Row
    {
        internal readonly C1FlexGridBase Grid;
        internal readonly Dictionary<Column, object> Data = new Dictionary<Column, object>();
        internal readonly Dictionary<Column, Image> Images = new Dictionary<Column, Image>();
        internal TextAlignEnum? OwnAlign;
        int _height = -1;
        bool _merge;

        internal Row(C1FlexGridBase grid) { Grid = grid; }

        public int Index { get { return Grid.Rows.IndexOf(this); } }
        // -1 이면 Rows.DefaultSize
        public int Height { get { return _height >= 0 ? _height : Grid.Rows.DefaultSize; } set { _height = value; Grid.LayoutChanged(); } }
        // 내용 좌표의 위쪽 위치(스크롤과 무관)
        public int Top { get { return Grid.RowsHeight(0, Index); } }
        public bool Selected { get { return Grid.IsRowSelected(Index); } set { Grid.SelectRow(Index, value); } }
        public bool AllowMerging { get { return _merge; } set { _merge = value; Grid.Invalidate(); } }
        public TextAlignEnum TextAlign { get { return OwnAlign ?? TextAlignEnum.LeftCenter; } set { OwnAlign = value; Grid.Invalidate(); } }
    }

    public class Column
    {
        internal readonly C1FlexGridBase Grid;
        internal TextAlignEnum? OwnAlign;
        string _name, _caption, _format;
        int _width = -1;
        bool _visible = true, _edit = true, _imageAndText;

        internal Column(C1FlexGridBase grid) { Grid = grid; }

        public int Index { get { return Grid.Cols.IndexOf(this); } }
        public string Name { get { return _name ?? ""; } set { _name = value; } }
        // 0번 고정 행의 셀에 값이 없을 때 머리글로 그려진다.
        public string Caption { get { return _caption ?? ""; } set { _caption = value; Grid.Invalidate(); } }
        // -1 이면 Cols.DefaultSize
        public int Width { get { return _width >= 0 ? _width : Grid.Cols.DefaultSize; } set { _width = value; Grid.LayoutChanged(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Grid.LayoutChanged(); } }
        // SetData/편집 값이 이 형식으로 바뀌어 저장된다.
        public Type DataType { get; set; }
        public string Format { get { return _format ?? ""; } set { _format = value; Grid.Invalidate(); } }
        public TextAlignEnum TextAlign { get { return OwnAlign ?? TextAlignEnum.LeftCenter; } set { OwnAlign = value; Grid.Invalidate(); } }
        public bool AllowEditing { get { return _edit; } set { _edit = value; } }
        // false 면 그림이 있는 셀은 그림만 그린다.
        public bool ImageAndText { get { return _imageAndText; } set { _imageAndText = value; Grid.Invalidate(); } }
    }

    public abstract class RowColCollection<T> : IEnumerable where T : class
    {
        internal readonly C1FlexGridBase Grid;
        internal readonly List<T> Items = new List<T>();
        int _fixed, _defaultSize;

        internal RowColCollection(C1FlexGridBase grid, int defaultSize) { Grid = grid; _defaultSize = defaultSize; }
        internal abstract T Create();

        public int Count
        {
            get { return Items.Count; }
            set
            {
                while (Items.Count < value) Items.Add(Create());
                if (Items.Count > value) Items.RemoveRange(value, Items.Count - value);
                if (_fixed > value) _fixed = value;
                Grid.LayoutChanged();
            }
        }

        // 고정(머리글) 개수. 전체 개수보다 크면 전체 개수를 늘린다.
        public int Fixed
        {
            get { return _fixed; }
            set { if (value > Items.Count) Count = value; _fixed = value; Grid.LayoutChanged(); }
        }

        public int DefaultSize { get { return _defaultSize; } set { _defaultSize = value; Grid.LayoutChanged(); } }
        public T this[int index] { get { return Items[index]; } }

        public T Add()
        {
            T item = Create();
            Items.Add(item);
            Grid.LayoutChanged();
            return item;
        }

        public void RemoveRange(int index, int count)
        {
            Items.RemoveRange(index, count);
            _fixed -= Math.Max(0, Math.Min(index + count, _fixed) - index);
            Grid.LayoutChanged();
        }

        internal int IndexOf(T item) { return Items.IndexOf(item); }
        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
    }

    public class RowCollection : RowColCollection<Row>
    {
        int _frozen;
        internal RowCollection(C1FlexGridBase grid) : base(grid, 20) { }
        internal override Row Create() { return new Row(Grid); }
        // 고정 행 아래에서 스크롤되지 않는 행 개수
        public int Frozen { get { return _frozen; } set { _frozen = value; Grid.LayoutChanged(); } }
    }

    public class ColumnCollection : RowColCollection<Column>
    {
        internal ColumnCollection(C1FlexGridBase grid) : base(grid, 75) { }
        internal override Column Create() { return new Column(Grid); }

        public Column this[string name]
        {
            get
            {
                foreach (Column c in Items)
                    if (c.Name == name) return c;
                throw new ArgumentException("Column not found: " + name);
            }
        }
    }

    public struct CellRange
    {
        readonly C1FlexGridBase _grid;
        readonly int r1, c1, r2, c2;

        internal CellRange(C1FlexGridBase grid, int row1, int col1, int row2, int col2)
        {
            _grid = grid;
            r1 = Math.Min(row1, row2); r2 = Math.Max(row1, row2);
            c1 = Math.Min(col1, col2); c2 = Math.Max(col1, col2);
        }

        // 읽으면 왼쪽 위 셀의 값, 쓰면 범위의 모든 셀에 같은 값
        public object Data
        {
            get { return _grid.GetData(r1, c1); }
            set
            {
                for (int r = r1; r <= r2; r++)
                    for (int c = c1; c <= c2; c++) _grid.SetData(r, c, value);
            }
        }
    }
}
