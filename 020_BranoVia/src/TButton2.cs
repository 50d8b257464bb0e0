/*
 * Paints a custom button control entirely by hand and raises its own ButtonClick and
 * ButtonDoubleClick events in place of the inherited click events. Each property setter stores its
 * value in a private field and calls Refresh. The Paint handler then calls ShowButton, which
 * rebuilds the whole image from those fields and from the mouse-state flags. ShowButton first
 * takes away the border strips, then draws a frame of 3-pixel tiles, the optional icon column and
 * image, the fill, the selection rectangle, and finally the caption through DrawLabel.
 * ButtonTypeConverter and Type_GlobalVars share one string array that supplies both the designer
 * dropdown and the names that ShowButton's switch recognises.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace BranoVia
{
    /// <summary>
    /// 버튼를 그립니다.
    /// </summary>
    [DefaultEvent("ButtonClick")]
    public partial class TButton2 : UserControl
    {
        #region 멤버 변수 선언

        /// <summary>
        /// Hover state. ShowButton uses it to choose the hover tile set when the button is not
        /// pressed; MouseLeave clears it.
        /// </summary>
        bool s_mousemove_flag = false;
        /// <summary>
        /// Nothing here ever sets this flag to false, so the comparisons in MouseMove and
        /// MouseEnter are true only while s_mousemove_flag is false.
        /// </summary>
        bool s_mousemove_flag2 = true;
        /// <summary>
        /// True between MouseDown and MouseUp. It takes priority over hover when ShowButton picks
        /// the tile set and the fill split.
        /// </summary>
        bool s_mouseClick_flag = false;
        /// <summary>
        /// Chooses the selection rectangle and the s_ForeColorSelect text brush in ShowButton.
        /// </summary>
        bool s_ButtonSelected = false;
        /// <summary>
        /// Turns on the right-hand icon column. That column reserves offset_right pixels even when
        /// neither icon image is set.
        /// </summary>
        bool s_IConViewFlag = false;
        bool s_ImageButtonViewFlag = false;
        /// <summary>
        /// img_iCon is the left image, shown when s_ImageButtonViewFlag is set; img_iCon1 and
        /// img_iCon2 are the upper and lower icons of the right-hand column.
        /// </summary>
        Image img_iCon = null;
        Image img_iCon1 = null;
        Image img_iCon2 = null;

        /// <summary>
        /// Each side flag reserves s_BorderWidth pixels on that edge of the drawing area; a line is
        /// drawn only when the width is above zero.
        /// </summary>
        bool s_BorderBottom = false;
        bool s_BorderTop = false;
        bool s_BorderLeft = false;
        bool s_BorderRight = false;
        /// <summary>
        /// With the default 0, the side flags neither shrink the area nor draw anything.
        /// </summary>
        int s_BorderWidth = 0;
        /// <summary>
        /// Pen width of the rectangle drawn around a selected button.
        /// </summary>
        int s_SelectedWidth = 3;
        Color s_BorderColor = Color.Gray;
        /// <summary>
        /// Neither of these two colors triggers a repaint when it is set; they are read on the next
        /// paint.
        /// </summary>
        Color s_ForeColorSelect = Color.Red;
        Color s_BorderColorSelect = Color.Blue;
        /// <summary>
        /// Compared by exact string in ShowButton's switch; any name other than the five coloured
        /// ones falls to the default branch and uses BackColor.
        /// </summary>
        string s_ButtonType = "Default";

        /// <summary>
        /// Passed to DrawLabel, which positions the caption by hand for each of the nine
        /// alignments.
        /// </summary>
        ContentAlignment s_TextAlign = ContentAlignment.MiddleCenter;
        /// <summary>
        /// Drawn caption text, kept apart from the inherited Text property; an empty value switches
        /// the image to fill the width.
        /// </summary>
        string s_Text = "Button2";
        
        #endregion

        #region 사용자 이벤트 및 함수
        /// <summary>
        /// 버튼을 그려줍니다.
        /// </summary>
        public TButton2()
        {
            // The designer code wires every mouse, key, size and paint event to the handlers
            // below, so those handlers run without any further subscription.
            InitializeComponent();
        }

        #region 사용자 함수
        /// <summary>
        /// 버튼 이벤트
        /// </summary>
        private event EventHandler buttonClick;
        /// <summary>
        /// Raised from the control's own Click and from KeyDown on Return. DefaultEvent makes it
        /// the event the designer opens on double-click.
        /// </summary>
        [Category("작업")]
        [Description("버튼를 클릭할 때 발생합니다.")]
        public event EventHandler ButtonClick
        {
            add { buttonClick += value; }
            remove { buttonClick -= value; }
        }
        private event EventHandler buttonDoubleClick;
        /// <summary>
        /// Raised only from the control's DoubleClick; the Click that comes before it still raises
        /// ButtonClick.
        /// </summary>
        [Category("작업")]
        [Description("버튼를 더블 클릭할 때 발생합니다.")]
        public event EventHandler ButtonDoubleClick
        {
            add { buttonDoubleClick += value; }
            remove { buttonDoubleClick -= value; }
        }

        /// <summary>
        /// A null value is not caught by the empty-string test, so value.ToString() is called on
        /// null and throws.
        /// </summary>
        public string Caption
        {
            get
            {
                return s_Text;
            }
            set
            {
                // Only the exact empty string bypasses the PririRix.DD conversion. An empty
                // s_Text later selects the image-only layout in ShowButton.
                if (value == "")
                    s_Text = value;
                else
                    s_Text = PririRix.DD.PrgChange_String( value.ToString());

                Refresh();
            }
        }

        /// <summary>
        /// The TypeConverter limits the property grid to the names in Type_GlobalVars._Type.
        /// </summary>
        [Category("버튼형식")]
        [Description("버튼 디자인을 선택합니다.")]
        [TypeConverter(typeof(ButtonTypeConverter))]
        public string ButtonType
        {
            get
            {
                string resultstr = "";

                // This branch is reached only after null has been assigned, because the field
                // starts as "Default".
                if (s_ButtonType != null)
                {
                    resultstr = s_ButtonType;
                }
                else
                {
                    int type_cnt = Type_GlobalVars._Type.Length;
                    if (type_cnt > 0)
                    {
                        // Sorts the shared array in place, which also reorders the converter's
                        // dropdown. For the six built-in names, ordinal order puts "Danger" first,
                        // so the getter returns it.
                        Array.Sort(Type_GlobalVars._Type);
                        resultstr = Type_GlobalVars._Type[0];
                    }
                }
                return resultstr;
            }
            set
            {
                s_ButtonType = value;
                Refresh();
            }
        }

        /// <summary>
        /// Selecting a button overwrites ForeColor with red and deselecting sets black. The
        /// selected caption is still painted with s_ForeColorSelect, so the red only shows after
        /// deselection has changed it back to black.
        /// </summary>
        [Category("기타")]
        [Description("버튼이 선택되었는지 여부를 설정 및 반환한다.")]
        public bool ButtonSelected
        {
            get
            {
                return s_ButtonSelected;
            }
            set
            {
                s_ButtonSelected = value;
                // Changing ForeColor raises ForeColorChanged, whose handler repaints, so this
                // setter can repaint twice.
                if (s_ButtonSelected)
                    ForeColor = Color.Red;
                else
                    ForeColor = Color.Black;

                Refresh();
             }
        }
        /// <summary>
        /// When on, ShowButton reserves (show_height - 6) / 2 pixels on the right and narrows the
        /// fill and text areas by that amount.
        /// </summary>
        [Category("기타")]
        [Description("아이콘을 표시할 지 여부를 설정한다.")]
        public bool IConViewFlag
        {
            get
            {
                return s_IConViewFlag;
            }
            set
            {
                s_IConViewFlag = value;
                Refresh();
            }
        }
        /// <summary>
        /// The upper icon sits directly above IConImage2 in the right-hand column and is drawn only
        /// when IConViewFlag is on.
        /// </summary>
        [Category("기타")]
        [Description("상단아이콘의 이미지를 설정한다.")]
        public Image IConImage1
        {
            get
            {
                return img_iCon1;
            }
            set
            {
                img_iCon1 = value;
                Refresh();
            }
        }
        [Category("기타")]
        [Description("하단아이콘의 이미지를 설정한다.")]
        public Image IConImage2
        {
            get
            {
                return img_iCon2;
            }
            set
            {
                img_iCon2 = value;
                Refresh();
            }
        }
        /// <summary>
        /// The image is drawn only when ImageButtonViewFlag is on. Its width is a square of the
        /// inner height, or the whole free width when Caption is empty.
        /// </summary>
        [Category("기타")]
        [Description("버튼의 이미지를 설정한다.")]
        public Image ImageButton
        {
            get
            {
                return img_iCon;
            }
            set
            {
                img_iCon = value;
                Refresh();
            }
        }
        /// <summary>
        /// Also moves the fill and the caption right by the image width.
        /// </summary>
        [Category("기타")]
        [Description("아이콘을 표시할 지 여부를 설정한다.")]
        public bool ImageButtonViewFlag
        {
            get
            {
                return s_ImageButtonViewFlag;
            }
            set
            {
                s_ImageButtonViewFlag = value;
                Refresh();
            }
        }
        /// <summary>
        /// Used only while ButtonSelected is true.
        /// </summary>
        [Category("기타")]
        [Description("선택 시 테두리 두께를 설정합니다.")]
        public int SelectedWidth
        {
            get
            {
                return s_SelectedWidth;
            }
            set
            {
                s_SelectedWidth = value;
                Refresh();
            }
        }
        /// <summary>
        /// BorderBottom, BorderLeft, BorderRight and BorderTop each reserve BorderWidth pixels on
        /// one side and draw a line there in BorderColor.
        /// </summary>
        [Category("보드")]
        [Description("보드영역 하단 표시 여부를 선택합니다.")]
        public bool BorderBottom
        {
            get
            {
                return s_BorderBottom;
            }
            set
            {
                s_BorderBottom = value;
                Refresh();
            }
        }
        [Category("보드")]
        [Description("보드영역 왼쪽 표시 여부를 선택합니다.")]
        public bool BorderLeft
        {
            get
            {
                return s_BorderLeft;
            }
            set
            {
                s_BorderLeft = value;
                Refresh();
            }
        }
        [Category("보드")]
        [Description("보드영역 오른쪽 표시 여부를 선택합니다.")]
        public bool BorderRight
        {
            get
            {
                return s_BorderRight;
            }
            set
            {
                s_BorderRight = value;
                Refresh();
            }
        }
        [Category("보드")]
        [Description("보드영역 상단 표시 여부를 선택합니다.")]
        public bool BorderTop
        {
            get
            {
                return s_BorderTop;
            }
            set
            {
                s_BorderTop = value;
                Refresh();
            }
        }
        /// <summary>
        /// Values of 0 or less draw no lines. A negative value would enlarge the drawing area
        /// instead of shrinking it.
        /// </summary>
        [Category("보드")]
        [Description("보드영역 테두리 두께를 설정합니다.")]
        public int BorderWidth
        {
            get
            {
                return s_BorderWidth;
            }
            set
            {
                s_BorderWidth = value;
                Refresh();
            }
        }

        /// <summary>
        /// Font is immutable, so the setter builds a new Font that copies every attribute of the
        /// current one except the size.
        /// </summary>
        public float FontSize
        {
            get
            {
                return Font.Size;
            }
            set
            {
                // Keeps family, style, unit and GDI settings so that only the size changes.
                Font sitefont = new Font(Font.FontFamily, value, Font.Style, Font.Unit, Font.GdiCharSet, Font.GdiVerticalFont);
                Font = sitefont;
                Refresh();
             }
        }
        /// <summary>
        /// Replaces the style the same way FontSize replaces the size, keeping the current size.
        /// </summary>
        public FontStyle FontStyle
        {
            get
            {
                return Font.Style;
            }
            set
            {
                Font sitefont = new Font(Font.FontFamily, Font.Size, value, Font.Unit, Font.GdiCharSet, Font.GdiVerticalFont);
                Font = sitefont;
                Refresh();
            }
        }
        /// <summary>
        /// Unlike the inherited Text, this alignment is applied only through DrawLabel's own offset
        /// arithmetic.
        /// </summary>
        [Category("모양")]
        [Description("레이블 내에서 텍스트 위치를 결정합니다.")]
        public ContentAlignment TextAlign
        {
            get
            {
                return s_TextAlign;
            }
            set
            {
                s_TextAlign = value;
                Refresh();
             }
        }
        /// <summary>
        /// Another name for BackColor. The Default button type fills with this color, and it also
        /// shows through as the control's own background.
        /// </summary>
        [Category("모양")]
        [Description("구성요소의 배경색 입니다.")]
        public Color BorderBackColor
        {
            get
            {
                return this.BackColor;
            }
            set
            {
                BackColor = value;
                Refresh();
             }
        }
        [Category("모양")]
        [Description("Border를 표시하는 데 사용되는 색 입니다.")]
        public Color BorderColor
        {
            get
            {
                return s_BorderColor;
            }
            set
            {
                s_BorderColor = value;
                Refresh();
            }
        }
        /// <summary>
        /// Text color used while ButtonSelected is true; it replaces ForeColor only in the brush
        /// chosen in ShowButton.
        /// </summary>
        [Category("모양")]
        [Description("선택된 버튼의 글자색입니다.")]
        public Color ForeColorSelect
        {
            get
            {
                return s_ForeColorSelect;
            }
            set
            {
                s_ForeColorSelect = value;
            }
        }
        /// <summary>
        /// Pen color of the selection rectangle.
        /// </summary>
        [Category("모양")]
        [Description("선택된 버튼 선택색입니다..")]
        public Color BorderColorSelect
        {
            get
            {
                return s_BorderColorSelect;
            }
            set
            {
                s_BorderColorSelect = value;
            }
        }
        #endregion
        #endregion

        #region 이벤트 오버라이딩
        /// <summary>
        /// Forwards the control's Click with the original sender and arguments; with no subscribers
        /// it does nothing.
        /// </summary>
        private void TButton2_Click(object sender, EventArgs e)
        {
            if (buttonClick != null)
            {
                buttonClick(sender, e);
            }
        }
        private void TButton2_DoubleClick(object sender, EventArgs e)
        {
            if (buttonDoubleClick != null)
            {
                buttonDoubleClick(sender, e);
            }
        }

        /// <summary>
        /// Resetting both flags is what lets the next MouseEnter or MouseMove count as a fresh
        /// hover and repaint.
        /// </summary>
        private void TButton2_MouseLeave(object sender, EventArgs e)
        {
            s_mousemove_flag = false;
            s_mousemove_flag2 = true;
            Refresh();
        }

        /// <summary>
        /// Repaints only on the first move after leaving. Later moves find s_mousemove_flag already
        /// true and skip Refresh, so hovering does not repaint on every move.
        /// </summary>
        private void TButton2_MouseMove(object sender, MouseEventArgs e)
        {

            if (s_mousemove_flag != s_mousemove_flag2)
            {
                s_mousemove_flag = true;
                Refresh();
            }
        }

        /// <summary>
        /// Same one-time check as MouseMove; whichever of the two events arrives first sets hover.
        /// </summary>
        private void TButton2_MouseEnter(object sender, EventArgs e)
        {
            if (s_mousemove_flag != s_mousemove_flag2)
            {
                s_mousemove_flag = true;
                Refresh();
            }
        }

        /// <summary>
        /// Sets hover as well, so after MouseUp the button shows the hover look instead of the
        /// normal look.
        /// </summary>
        private void TButton2_MouseDown(object sender, MouseEventArgs e)
        {
            s_mouseClick_flag = true;
            s_mousemove_flag = true;
            Refresh();
        }

        /// <summary>
        /// Keeps hover on after release; only MouseLeave brings back the normal tiles.
        /// </summary>
        private void TButton2_MouseUp(object sender, MouseEventArgs e)
        {
            s_mousemove_flag = true;
            s_mouseClick_flag = false;
            Refresh();
        }

        /// <summary>
        /// ShowButton itself assigns ForeColor for coloured types. This handler then repaints only
        /// when that assignment actually changes the color.
        /// </summary>
        private void TButton2_ForeColorChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Every repaint redraws the whole button from the fields.
        /// </summary>
        private void TButton2_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            ShowButton(g);
        }

        /// <summary>
        /// Works out a float layout rectangle for the caption inside pRect and draws it there. The
        /// rectangle keeps pRect's width and height but is shifted by the offset, so DrawString
        /// wraps the text to that width.
        /// </summary>
        private void DrawLabel(Graphics g, string pStr, Font pFont, Rectangle pRect, ContentAlignment pAlign, Brush pForeBrush)
        {
            // Always 0, so it adds nothing to any position.
            int move_pix = 0;

            RectangleF RectString = new RectangleF();
            SizeF StringMeasure = new SizeF();
            int loca_x = 0;
            int loca_y = 0;
            switch (pAlign)
            {
                // No measuring is needed, because the text starts at the rectangle's own corner.
                case ContentAlignment.TopLeft:
                    RectString = new RectangleF(pRect.X + move_pix, pRect.Y + move_pix, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.TopCenter:
                    StringMeasure = g.MeasureString(pStr, pFont);
                    // pRect.Width / 2 is integer division. For example, width 104 and measured
                    // width 60.4 give 52 - 30.2 = 21.8, which truncates to 21.
                    loca_x = (int)(((pRect.Width / 2) - (StringMeasure.Width / 2.0f)));
                    RectString = new RectangleF(pRect.X + move_pix + loca_x, pRect.Y + move_pix, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.TopRight:
                    StringMeasure = g.MeasureString(pStr, pFont);
                    // This is negative when the text is wider than the rectangle, and it is not
                    // clamped here.
                    loca_x = (int)(((pRect.Width) - (StringMeasure.Width)));
                    RectString = new RectangleF(pRect.X + move_pix + loca_x, pRect.Y + move_pix, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.MiddleLeft:
                    StringMeasure = g.MeasureString(pStr, pFont);
                    loca_y = (int)(((pRect.Height - StringMeasure.Height) / 2.0f));
                    RectString = new RectangleF(pRect.X + move_pix, pRect.Y + move_pix + loca_y, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.MiddleCenter:
                    StringMeasure = g.MeasureString(pStr, pFont);
                    loca_x = (int)(((pRect.Width / 2) - (StringMeasure.Width / 2.0f)));
                    // If the text is wider than the rectangle, it is taken to wrap onto two lines.
                    // It is then placed at the left edge and centred vertically as a block two
                    // lines high.
                    if (loca_x < 0)
                    {
                        loca_x = 0;
                        // Example: height 51 and line height 25 give (51 - 50) / 2 = 0.5, which
                        // truncates to 0; a negative result is clamped to 0.
                        loca_y = (int)(((pRect.Height - (StringMeasure.Height * 2)) / 2.0f));
                        if (loca_y < 0) loca_y = 0;
                    }
                    else
                        loca_y = (int)(((pRect.Height - StringMeasure.Height) / 2.0f));
                    RectString = new RectangleF(pRect.X + move_pix + loca_x, pRect.Y + move_pix + loca_y, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.MiddleRight:
                    StringMeasure = g.MeasureString(pStr, pFont);
                    loca_x = (int)(((pRect.Width) - (StringMeasure.Width)));
                    loca_y = (int)(((pRect.Height - StringMeasure.Height) / 2.0f));
                    RectString = new RectangleF(pRect.X + move_pix + loca_x, pRect.Y + move_pix + loca_y, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.BottomLeft:
                    StringMeasure = g.MeasureString(pStr, pFont);
                    // Puts the bottom of a single line on the bottom edge of pRect.
                    loca_y = (int)(((pRect.Height) - (StringMeasure.Height)));
                    RectString = new RectangleF(pRect.X + move_pix, pRect.Y + move_pix + loca_y, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.BottomCenter:
                    StringMeasure = g.MeasureString(pStr, pFont);
                    loca_x = (int)(((pRect.Width / 2) - (StringMeasure.Width / 2.0f)));
                    // Uses the same two-line fallback as MiddleCenter but anchors the block to the
                    // bottom; a negative offset is clamped to 0.
                    if (loca_x < 0)
                    {
                        loca_x = 0;
                        loca_y = (int)(((pRect.Height) - (StringMeasure.Height * 2)));
                        if (loca_y < 0) loca_y = 0;
                    }
                    else
                        loca_y = (int)(((pRect.Height) - (StringMeasure.Height)));
                    RectString = new RectangleF(pRect.X + move_pix + loca_x, pRect.Y + move_pix + loca_y, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.BottomRight:
                    StringMeasure = g.MeasureString(pStr, pFont);
                    loca_x = (int)(((pRect.Width) - (StringMeasure.Width)));
                    loca_y = (int)(((pRect.Height) - (StringMeasure.Height)));
                    RectString = new RectangleF(pRect.X + move_pix + loca_x, pRect.Y + move_pix + loca_y, pRect.Width, pRect.Height);
                    break;
            }
            // Each of the nine alignments sets RectString in its case, so the caption is drawn
            // once at the chosen offset.
            g.DrawString(pStr, pFont, pForeBrush, RectString);
        }

        /// <summary>
        /// Draws in a fixed order so later layers cover earlier ones: border lines, tile frame,
        /// icons, image, the two fill halves, selection rectangle, then text. start_x, start_y,
        /// show_width and show_height, after border trimming, are the coordinates every later step
        /// uses.
        /// </summary>
        private void ShowButton(Graphics g)
        {
            Pen p1 = new Pen(Color.Gray, 1);

            int start_x = 0;
            int start_y = 0;
            // The drawing area starts as the whole control and is reduced by each enabled border
            // side.
            int show_width = this.Width;
            int show_height = this.Height;

            // A left border moves the origin right and narrows the area. The line is drawn at x =
            // 1 with a pen BorderWidth wide, centred on that x.
            if (s_BorderLeft)
            {
                start_x += s_BorderWidth;
                show_width -= s_BorderWidth;

                // A new pen is created for each line drawn.
                if (s_BorderWidth > 0)
                     g.DrawLine(new Pen(s_BorderColor, s_BorderWidth), 1, 1, 1, this.Height);
            }
            // A top border moves the origin down and shortens the area by the same amount.
            if (s_BorderTop)
            {
                start_y += s_BorderWidth;
                show_height -= s_BorderWidth;

                if (s_BorderWidth > 0)
                    g.DrawLine(new Pen(s_BorderColor, s_BorderWidth), 1, 1, this.Width, 1);
            }
            // Right and bottom borders shrink the area without moving the origin.
            if (s_BorderRight)
            {
                show_width -= s_BorderWidth;

                if (s_BorderWidth > 0)
                    g.DrawLine(new Pen(s_BorderColor, s_BorderWidth), this.Width - 1, 1, this.Width - 1, this.Height);
            }
            if (s_BorderBottom)
            {
                show_height -= s_BorderWidth;

                if (s_BorderWidth > 0)
                    g.DrawLine(new Pen(s_BorderColor, s_BorderWidth), 1, this.Height - 1, this.Width, this.Height - 1);
            }

            // 버튼 보드 그리기
            if (s_mouseClick_flag)
            {
                // The frame is built from 3x3 resource tiles: four corners, plus edges repeated
                // every 3 pixels between them. Example: width 110 with no borders puts the top
                // edge tiles at x = 3, 6, … 105 and the right corner at 107, so one pixel overlaps
                // because 104 is not a multiple of 3.
                g.DrawImage(Properties.Resources.btn00r, start_x, start_y, 3, 3);
                // The loop stops before the last 3 pixels so the corner tiles fill them.
                for (int i = start_x + 3; i < start_x + show_width - 3; i += 3)
                {
                    g.DrawImage(Properties.Resources.btn10r, i, start_y, 3, 3);
                    g.DrawImage(Properties.Resources.btn12r, i, start_y + show_height - 3, 3, 3);
                }
                for (int j = start_y + 3; j < start_y + show_height - 3; j += 3)
                {
                    g.DrawImage(Properties.Resources.btn01r, start_x, j, 3, 3);
                    g.DrawImage(Properties.Resources.btn21r, start_x + show_width - 3, j, 3, 3);
                }
                g.DrawImage(Properties.Resources.btn20r, start_x + show_width - 3, start_y, 3, 3);
                g.DrawImage(Properties.Resources.btn02r, start_x, start_y + show_height - 3, 3, 3);
                g.DrawImage(Properties.Resources.btn22r, start_x + show_width - 3, start_y + show_height - 3, 3, 3);
            }
            else
            {
                // The hover set of tiles, used when the mouse is over the button but not pressing
                // it.
                if (s_mousemove_flag)
                {
                    g.DrawImage(Properties.Resources.btn00o, start_x, start_y, 3, 3);
                    for (int i = start_x + 3; i < start_x + show_width - 3; i += 3)
                    {
                        g.DrawImage(Properties.Resources.btn10o, i, start_y, 3, 3);
                        g.DrawImage(Properties.Resources.btn12o, i, start_y + show_height - 3, 3, 3);
                    }
                    for (int j = start_y + 3; j < start_y + show_height - 3; j += 3)
                    {
                        g.DrawImage(Properties.Resources.btn01o, start_x, j, 3, 3);
                        g.DrawImage(Properties.Resources.btn21o, start_x + show_width - 3, j, 3, 3);
                    }
                    g.DrawImage(Properties.Resources.btn20o, start_x + show_width - 3, start_y, 3, 3);
                    g.DrawImage(Properties.Resources.btn02o, start_x, start_y + show_height - 3, 3, 3);
                    g.DrawImage(Properties.Resources.btn22o, start_x + show_width - 3, start_y + show_height - 3, 3, 3);

                }
                else
                {
                    // The idle set, used when the button is neither pressed nor hovered.
                    g.DrawImage(Properties.Resources.btn00, start_x, start_y, 3, 3);
                    for (int i = start_x + 3; i < start_x + show_width - 3; i += 3)
                    {
                        g.DrawImage(Properties.Resources.btn10, i, start_y, 3, 3);
                        g.DrawImage(Properties.Resources.btn12, i, start_y + show_height - 3, 3, 3);
                    }
                    for (int j = start_y + 3; j < start_y + show_height - 3; j += 3)
                    {
                        g.DrawImage(Properties.Resources.btn01, start_x, j, 3, 3);
                        g.DrawImage(Properties.Resources.btn21, start_x + show_width - 3, j, 3, 3);
                    }
                    g.DrawImage(Properties.Resources.btn20, start_x + show_width - 3, start_y, 3, 3);
                    g.DrawImage(Properties.Resources.btn02, start_x, start_y + show_height - 3, 3, 3);
                    g.DrawImage(Properties.Resources.btn22, start_x + show_width - 3, start_y + show_height - 3, 3, 3);
                }
            }

            // 아이콘
            int offset_right = 0;
            // offset_right stays 0 when the icon column is off, so the later width sums take
            // nothing away for it.
            if (s_IConViewFlag)
            {
                // Half of the inner height. Example: height 51 gives 45 / 2 = 22, so two 21-pixel
                // icons are stacked at y = 4 and y = 26, with x = 85 inside a 110-wide button.
                offset_right = (show_height - 6) / 2;
                if (img_iCon1 != null)
                    g.DrawImage(img_iCon1, start_x + show_width - 3 - offset_right, start_y + show_height - 3 - offset_right - offset_right, offset_right - 1, offset_right - 1);
                if (img_iCon2 != null)
                    g.DrawImage(img_iCon2, start_x + show_width - 3 - offset_right, start_y + show_height - 3 - offset_right, offset_right - 1, offset_right - 1);
            }

            // 그림
            int offset_left = 0;
            // offset_left stays 0 when the image is off, so the fill and text start right after
            // the 3-pixel frame.
            if (s_ImageButtonViewFlag)
            {
                int dl = show_height - 6;    //버튼의 전체 높이
                // With no caption, the image takes the whole inner width left of the icon column.
                // Otherwise it takes a square as wide as the inner height, for example 45 pixels
                // for a height of 51.
                if (s_Text == "")
                    offset_left = show_width - 6 - offset_right;
                else
                    offset_left = show_height - 6;
                if (img_iCon != null)
                    g.DrawImage(img_iCon, start_x + 3, start_y + 3, offset_left - 1, dl - 1);
            }

            // 버튼 배경색 그리기
            Color Batton_backColor1 = Color.White;
            Color Batton_backColor2 = Color.White;

            // The five coloured types also assign white to ForeColor, and nothing here puts it
            // back. After switching to Default the caption stays white until ForeColor is set
            // again, for example by ButtonSelected.
            switch (s_ButtonType)
            {
                case "Primary":
                    Batton_backColor1 = Color.FromArgb(51, 122, 183);
                    ForeColor = Color.White;
                    break;
                case "Success":
                    Batton_backColor1 = Color.FromArgb(92, 184, 92);
                    ForeColor = Color.White;
                    break;
                case "Info":
                    Batton_backColor1 = Color.FromArgb(91, 192, 222);
                    ForeColor = Color.White;
                    break;
                case "Warning":
                    Batton_backColor1 = Color.FromArgb(240, 173, 78);
                    ForeColor = Color.White;
                    break;
                case "Danger":
                    Batton_backColor1 = Color.FromArgb(217, 83, 79);
                    ForeColor = Color.White;
                    break;
                // Default, and any name not listed, fills with the control's BackColor and leaves
                // ForeColor unchanged.
                default:
                    Batton_backColor1 = BackColor;
                    break;
            }

            // The fill is split into an upper and a lower half. Both brushes run from one color to
            // the same color, so each half is filled evenly and only the split point differs
            // between pressed and unpressed.
            if (s_mouseClick_flag)
            {
                // Integer arithmetic: inner height 45 gives (45 / 10) * 6 = 24 for the top part
                // and 21 for the bottom.
                int r1 = ((show_height - 6) / 10) * 6;
                int r2 = (show_height - 6) - r1;

                Rectangle Rect1 = new Rectangle(start_x + offset_left + 3, start_y + 3, show_width - offset_left - offset_right - 6, r1);
                Rectangle Rect2 = new Rectangle(start_x + offset_left + 3, start_y + r1 + 3, show_width - offset_left - offset_right - 6, r2);

                if (Rect1.Width > 0 && Rect1.Height > 0)
                {
                    LinearGradientBrush linGrBrush = new LinearGradientBrush(Rect1, Batton_backColor1, Batton_backColor1, 90, true);
                    g.FillRectangle(linGrBrush, Rect1);
                }

                if (Rect2.Width > 0 && Rect2.Height > 0)
                {
                    LinearGradientBrush linGrBrush2 = new LinearGradientBrush(Rect2, Batton_backColor1, Batton_backColor1, 90, true);
                    g.FillRectangle(linGrBrush2, Rect2);
                }
            }
            else
            {
                // When not pressed, the split is the plain half: 45 gives 22 on top and 23 below.
                int r1 = ((show_height - 6) / 2);
                int r2 = (show_height - 6) - r1;

                // The fill is inset 3 pixels inside the tile frame and narrowed by the image and
                // icon columns; empty or negative sizes are skipped before any brush is built.
                Rectangle Rect1 = new Rectangle(start_x + offset_left + 3, start_y + 3, show_width - offset_left - offset_right - 6, r1);
                Rectangle Rect2 = new Rectangle(start_x + offset_left + 3, start_y + r1 + 3, show_width - offset_left - offset_right - 6, r2);

                // The hover branch and the idle branch fill the same way here; only the frame
                // tiles differ between those two states.
                if (s_mousemove_flag)
                {
                        if (Rect1.Width > 0 && Rect1.Height > 0)
                        {
                            LinearGradientBrush linGrBrush = new LinearGradientBrush(Rect1, Batton_backColor1, Batton_backColor1, 90, true);
                            g.FillRectangle(linGrBrush, Rect1);
                        }

                        if (Rect2.Width > 0 && Rect2.Height > 0)
                        {
                            LinearGradientBrush linGrBrush2 = new LinearGradientBrush(Rect2, Batton_backColor1, Batton_backColor1, 90, true);
                            g.FillRectangle(linGrBrush2, Rect2);
                        }
                }
                else
                {
                        if (Rect1.Width > 0 && Rect1.Height > 0)
                        {
                            LinearGradientBrush linGrBrush = new LinearGradientBrush(Rect1, Batton_backColor1, Batton_backColor1, 90, true);
                            g.FillRectangle(linGrBrush, Rect1);
                        }

                        if (Rect2.Width > 0 && Rect2.Height > 0)
                        {
                            LinearGradientBrush linGrBrush2 = new LinearGradientBrush(Rect2, Batton_backColor1, Batton_backColor1, 90, true);
                            g.FillRectangle(linGrBrush2, Rect2);
                        }
                }
            }

            // Drawn 4 pixels inside the area, so it sits just within the tile frame and beside the
            // image and icon columns.
            if (s_ButtonSelected)
            {
                g.DrawRectangle(new Pen(s_BorderColorSelect, s_SelectedWidth), start_x + 4 + offset_left, start_y + 4, show_width - 10 - offset_left - offset_right, show_height - 10);
            }

            // The text area covers the full area height and is narrowed only by the image and icon
            // columns. It ignores the 3-pixel frame inset, so alignment is measured against the
            // edge of the area.
            Rectangle RectString = new Rectangle(start_x + offset_left, start_y, show_width - offset_left - offset_right, show_height);
            if (RectString.Width > 0 && RectString.Height > 0)
            {
                // Both brushes use a single color at each end, so each acts as a solid brush;
                // which one is used depends on the selection state.
                Brush sbrush = new LinearGradientBrush(RectString, s_ForeColorSelect, s_ForeColorSelect, 0, true);
                Brush bbrush = new LinearGradientBrush(RectString, ForeColor, ForeColor, 0, true);

                if (s_ButtonSelected)
                    DrawLabel(g, s_Text, Font, RectString, s_TextAlign, sbrush);
                else
                    DrawLabel(g, s_Text, Font, RectString, s_TextAlign, bbrush);
            }
        }
        #endregion

        /// <summary>
        /// Repainting on resize is needed because every position in ShowButton comes from the
        /// current Width and Height.
        /// </summary>
        private void TButton2_Resize(object sender, EventArgs e)
        {
            Refresh();
        }

        private void TButton2_MarginChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        private void TButton2_PaddingChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Only the Return key raises ButtonClick here, passing the KeyEventArgs as the event
        /// arguments.
        /// </summary>
        private void TButton2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (buttonClick != null)
                {
                    buttonClick(sender, e);
                }
            }
        }

    }

    /// <summary>
    /// Gives the ButtonType property a designer dropdown built from Type_GlobalVars._Type.
    /// </summary>
    public class ButtonTypeConverter : StringConverter
    {
        // 값을 표시할 것인지.
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        // 목록에 없는 값을 수정 가능하도록 할 것인지.
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Returning true makes the list exclusive, so the property grid accepts only values in
            // the array.
            return true;
        }

        // 목록을 만들때 호출되는 부분
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Passes the shared array. Any reordering of it, such as the sort in the ButtonType
            // getter, shows up in the list.
            return new StandardValuesCollection(Type_GlobalVars._Type);
        }
    }

    /// <summary>
    /// A single static array is the source for both the converter's values and the getter's
    /// fallback. ShowButton's switch matches five of its six names, and "Default" reaches the
    /// default branch.
    /// </summary>
    class Type_GlobalVars
    {
        internal static string[] _Type = { "Default", "Primary", "Success", "Info", "Warning", "Danger" };
    }
}
