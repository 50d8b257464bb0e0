// ComponentOne C1FlexGrid 대체(stand-in): 셀 스타일(CellStyle, CellBorder, CellStyleCollection)
using System;
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    // 스스로 정하지 않은 값은 부모 스타일(보통 Normal), 마지막엔 그리드 기본값을 따른다.
    public class CellStyle
    {
        readonly C1FlexGridBase _grid;
        internal readonly CellStyle Parent;
        Color? _back, _fore;
        Font _font;
        TextAlignEnum? _align;
        bool? _wrap;

        internal CellStyle(C1FlexGridBase grid, CellStyle parent)
        {
            _grid = grid;
            Parent = parent;
            Border = new CellBorder(this);
        }

        public CellBorder Border { get; private set; }
        public Color BackColor { get { return _back ?? (Parent != null ? Parent.BackColor : SystemColors.Window); } set { _back = value; _grid.Invalidate(); } }
        public Color ForeColor { get { return _fore ?? (Parent != null ? Parent.ForeColor : SystemColors.WindowText); } set { _fore = value; _grid.Invalidate(); } }
        public Font Font { get { return _font ?? (Parent != null ? Parent.Font : _grid.Font); } set { _font = value; _grid.Invalidate(); } }
        public bool WordWrap { get { return _wrap ?? (Parent != null && Parent.WordWrap); } set { _wrap = value; _grid.Invalidate(); } }
        public TextAlignEnum TextAlign { get { return OwnAlign ?? TextAlignEnum.LeftCenter; } set { _align = value; _grid.Invalidate(); } }
        internal TextAlignEnum? OwnAlign { get { return _align ?? (Parent != null ? Parent.OwnAlign : null); } }
        internal void Invalidate() { _grid.Invalidate(); }

        // 스타일이 스스로 가진 값을 모두 지워 부모 스타일을 그대로 따르게 한다.
        public void Clear()
        {
            _back = _fore = null;
            _font = null;
            _align = null;
            _wrap = null;
            Border.Reset();
            _grid.Invalidate();
        }
    }

    public class CellBorder
    {
        readonly CellStyle _owner;
        BorderStyleEnum? _style;
        Color? _color;

        internal CellBorder(CellStyle owner) { _owner = owner; }

        public BorderStyleEnum Style { get { return _style ?? (_owner.Parent != null ? _owner.Parent.Border.Style : BorderStyleEnum.Flat); } set { _style = value; _owner.Invalidate(); } }
        public Color Color { get { return _color ?? (_owner.Parent != null ? _owner.Parent.Border.Color : Color.LightGray); } set { _color = value; _owner.Invalidate(); } }
        internal void Reset() { _style = null; _color = null; }
    }

    public class CellStyleCollection
    {
        readonly C1FlexGridBase _grid;
        readonly Dictionary<string, CellStyle> _map = new Dictionary<string, CellStyle>(StringComparer.OrdinalIgnoreCase);

        internal CellStyleCollection(C1FlexGridBase grid)
        {
            _grid = grid;
            _map["Normal"] = new CellStyle(grid, null);
            foreach (string name in Enum.GetNames(typeof(CellStyleEnum)))
                if (name != "Normal") Add(name);
            Alternate.BackColor = Color.FromArgb(240, 240, 240);
            Fixed.BackColor = SystemColors.Control;
            Fixed.ForeColor = SystemColors.ControlText;
            Fixed.Border.Color = SystemColors.ControlDark;
            Highlight.BackColor = SystemColors.Highlight;
            Highlight.ForeColor = SystemColors.HighlightText;
            EmptyArea.BackColor = SystemColors.AppWorkspace;
        }

        public CellStyle Normal { get { return _map["Normal"]; } }
        public CellStyle Alternate { get { return _map["Alternate"]; } }
        public CellStyle Fixed { get { return _map["Fixed"]; } }
        public CellStyle Highlight { get { return _map["Highlight"]; } }
        public CellStyle Focus { get { return _map["Focus"]; } }
        public CellStyle Frozen { get { return _map["Frozen"]; } }
        public CellStyle EmptyArea { get { return _map["EmptyArea"]; } }

        // 이름이 없으면 null
        public CellStyle this[string name] { get { CellStyle s; return _map.TryGetValue(name, out s) ? s : null; } }
        public CellStyle this[CellStyleEnum style] { get { return _map[style.ToString()]; } }

        // 새 이름 스타일(Normal 을 따름). 같은 이름이 있으면 그것을 돌려준다.
        public CellStyle Add(string name)
        {
            CellStyle s = this[name];
            if (s == null) _map[name] = s = new CellStyle(_grid, _map["Normal"]);
            return s;
        }
    }
}
