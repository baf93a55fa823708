/*
 * A transparent control laid over a form that draws a selection rectangle with eight small
 * handles. The user can move it by dragging its body, or resize it by dragging a handle or the
 * band that runs through an edge handle. OnMouseDown records the control's location and size and
 * the cursor's screen position. OnMouseMove uses the hit rectangles from the last OnPaint to pick
 * a cursor and, with the left button down, a drag mode stored in arow. reSize computes the new
 * bounds from the recorded values plus the cursor's screen offset, and OnMouseUp clears arow to
 * end a resize.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace reSize
{
	public class Img : Control
	{
        /// <summary>
        /// Each value names the edge or corner being dragged; none means the body is being moved or
        /// nothing is dragged.
        /// </summary>
        public enum arrowType { up, down, left, right, leftUp, leftDown, rightUp, rightDown, none };//各种拖拽状态的枚举
        public arrowType arow = arrowType.none;
        public string fileName;
        private Form _form;
        /// <summary>
        /// Filled by OnPaint in the order top, bottom, left, right, top-left, bottom-left,
        /// top-right, bottom-right; before the first paint all are empty at the origin, so hit
        /// tests then match only row 0 or column 0.
        /// </summary>
        private Rectangle[] recArrow = new Rectangle[8];//8个拖拽框
        public Size border;
        private Point m_MousePoint;
        private Size m_Size;
        private Point m_LastPoint;
        public Rectangle area;
        private int width;
        private int height;
        /// <summary>
        /// Distance in pixels from the control's edges to the handle centres and to the drawn area.
        /// </summary>
        public readonly int blank = 8;//拖拽框到图片的距离
        public Img(Form form)
        {
            _form = form;
            // SupportsTransparentBackColor must be turned on before BackColor is made transparent,
            // because WinForms rejects a transparent back colour otherwise.
            SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
            SetStyle(ControlStyles.UserPaint, true);
            // Double buffering and painting only in WM_PAINT reduce flicker from the Refresh calls
            // made on every mouse move during a drag.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Move and resize math measures from this state recorded at the press, not from the
            // previous move event, so small errors do not add up.
            m_LastPoint = Location;
            // Screen coordinates are used because the control moves under the cursor during a
            // drag, which would shift client coordinates.
            m_MousePoint = PointToScreen(e.Location);
            m_Size = Size;
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Once a resize has started, arow stays set until OnMouseUp, so each later move
            // resizes without repeating the hit tests.
            if (arow != arrowType.none)//判断鼠标是否按下瞄点，不同瞄点执行不同操作
            {
                reSize(e);//拖拽相框改变大小
                return;
            }
            //不同位置显示不同鼠标形状
            if (e.Y <= recArrow[4].Bottom && e.Y >= recArrow[4].Top && e.X >= recArrow[4].Left && e.X <= recArrow[4].Right)
            {
                // Corners are tested first because the edge tests below check one axis only: 0 and
                // 1 match the whole horizontal band at the top or bottom handle, and 2 and 3 match
                // the whole vertical band at the left or right handle; on a 100×60 control, the
                // point (20,8) falls in the top band.
                Cursor = Cursors.SizeNWSE;
            }
            else if (e.Y <= recArrow[5].Bottom && e.Y >= recArrow[5].Top && e.X >= recArrow[5].Left && e.X <= recArrow[5].Right)
            {
                Cursor = Cursors.SizeNESW;
            }
            else if (e.Y <= recArrow[6].Bottom && e.Y >= recArrow[6].Top && e.X >= recArrow[6].Left && e.X <= recArrow[6].Right)
            {
                Cursor = Cursors.SizeNESW;
            }
            else if (e.Y <= recArrow[7].Bottom && e.Y >= recArrow[7].Top && e.X >= recArrow[7].Left && e.X <= recArrow[7].Right)
            {
                Cursor = Cursors.SizeNWSE;
            }
            else if (e.Y <= recArrow[0].Bottom && e.Y >= recArrow[0].Top)
            {
                Cursor = Cursors.SizeNS;
            }
            else if (e.Y <= recArrow[1].Bottom && e.Y >= recArrow[1].Top)
            {
                Cursor = Cursors.SizeNS;
            }
            else if (e.X >= recArrow[2].Left && e.X <= recArrow[2].Right)
            {
                Cursor = Cursors.SizeWE;
            }
            else if (e.X >= recArrow[3].Left && e.X <= recArrow[3].Right)
            {
                Cursor = Cursors.SizeWE;
            }
            else
            {
                // Outside the handles and bands, the cursor signals a move.
                Cursor = Cursors.SizeAll;
            }

            // While no resize mode is set, each move with the left button down picks the mode from
            // the current pointer position, not from where the press happened.
            if (e.Button == MouseButtons.Left)//拖拽图片
            {
                Point tempScreenPosition = PointToScreen(e.Location);
                // 保持图片相对父容器的位置关系
                Point tempPoint = m_LastPoint;
                if (e.Y <= recArrow[4].Bottom && e.Y >= recArrow[4].Top && e.X >= recArrow[4].Left && e.X <= recArrow[4].Right)
                {
                    arow = arrowType.leftUp;
                }
                else if (e.Y <= recArrow[5].Bottom && e.Y >= recArrow[5].Top && e.X >= recArrow[5].Left && e.X <= recArrow[5].Right)
                {
                    arow = arrowType.leftDown;
                }
                else if (e.Y <= recArrow[6].Bottom && e.Y >= recArrow[6].Top && e.X >= recArrow[6].Left && e.X <= recArrow[6].Right)
                {
                    arow = arrowType.rightUp;
                }
                else if (e.Y <= recArrow[7].Bottom && e.Y >= recArrow[7].Top && e.X >= recArrow[7].Left && e.X <= recArrow[7].Right)
                {
                    arow = arrowType.rightDown;
                }
                else if (e.Y <= recArrow[0].Bottom && e.Y >= recArrow[0].Top)
                {
                    arow = arrowType.up;
                }
                else if (e.Y <= recArrow[1].Bottom && e.Y >= recArrow[1].Top)
                {
                    arow = arrowType.down;
                }
                else if (e.X >= recArrow[2].Left && e.X <= recArrow[2].Right)
                {
                    arow = arrowType.left;
                }
                else if (e.X >= recArrow[3].Left && e.X <= recArrow[3].Right)
                {
                    arow = arrowType.right;
                }
                else
                {
                    arow = arrowType.none;
                }
                // New location = location at press plus the cursor's screen movement; pressed at
                // (200,150) with the control at (30,40), a cursor now at (215,145) gives (45,35).
                tempPoint.Offset(tempScreenPosition.X - m_MousePoint.X,
                tempScreenPosition.Y - m_MousePoint.Y);
                if (arow != arrowType.none)
                {
                    reSize(e);
                }
                else
                {
                    Location = tempPoint;
                    Refresh();
                }
            }
        }

        public void reSize(MouseEventArgs e)
        {
            Point screenPoint = PointToScreen(e.Location);
            // 保持图片相对父容器的位置关系
            Point tempPoint = m_LastPoint;
            tempPoint.Offset(screenPoint.X - m_MousePoint.X, screenPoint.Y - m_MousePoint.Y);
            // Cases that drag the top or left edge also shift Location so the opposite edge stays
            // put: dragging the top up by 20 (dy = -20) on a control 60 high at y 100 gives height
            // 80 and y 80, so the bottom stays at 160; right and bottom cases change only the
            // size.
            switch (arow)
            {
                case arrowType.up:
                    Height = m_Size.Height - (screenPoint.Y - m_MousePoint.Y);
                    Location = new Point(m_LastPoint.X, tempPoint.Y);
                    break;
                case arrowType.down:
                    Height = m_Size.Height + (screenPoint.Y - m_MousePoint.Y);
                    break;
                case arrowType.left:
                    Width = m_Size.Width - (screenPoint.X - m_MousePoint.X);
                    Location = new Point(tempPoint.X, m_LastPoint.Y);
                    break;
                case arrowType.right:
                    Width = m_Size.Width + (screenPoint.X - m_MousePoint.X);
                    break;
                case arrowType.leftUp:
                    Width = m_Size.Width - (screenPoint.X - m_MousePoint.X);
                    Height = m_Size.Height - (screenPoint.Y - m_MousePoint.Y);
                    Location = new Point(tempPoint.X, tempPoint.Y);
                    break;
                case arrowType.leftDown:
                    Width = m_Size.Width - (screenPoint.X - m_MousePoint.X);
                    Height = m_Size.Height + (screenPoint.Y - m_MousePoint.Y);
                    Location = new Point(tempPoint.X, m_LastPoint.Y);
                    break;
                case arrowType.rightUp:
                    Width = m_Size.Width + (screenPoint.X - m_MousePoint.X);
                    Height = m_Size.Height - (screenPoint.Y - m_MousePoint.Y);
                    Location = new Point(m_LastPoint.X, tempPoint.Y);
                    break;
                case arrowType.rightDown:
                    Width = m_Size.Width + (screenPoint.X - m_MousePoint.X);
                    Height = m_Size.Height + (screenPoint.Y - m_MousePoint.Y);
                    break;
                default:
                    break;
            }
            // Repaints at once so the handles and area follow the new size during the drag.
            Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)//绘制拖拽框
        {
            // Writes the position and sizes to the console on every paint.
            Console.WriteLine("选择框在窗体中的相对位置：宽:" + Location.X + " , 高： " + Location.Y + "\r\n选择框大小： 宽：" + Size.Width + "， 高： " + Size.Height + "\r\n窗体大小： 宽：" + _form.Size.Width + "高： " + _form.Size.Height);
            // Drawing happens only while the control lies within the form's Size, allowing 10
            // pixels past each side; otherwise nothing is painted, and recArrow keeps the
            // rectangles from the last drawn frame for hit testing.
            if (Location.X > -10 && Location.Y > -10 && Location.X + Size.Width-10 < _form.Size.Width && Location.Y + Size.Height - 10 < _form.Size.Height)
            {
                int squareWidth = 4;

                // Each handle is a 4×4 square centred on a line set blank pixels in from an edge;
                // on a 100×60 control the top handle sits at (48,6) and the bottom-right one at
                // (90,50).
                recArrow[0] = new Rectangle(new Point(Width / 2 - squareWidth / 2, blank - squareWidth / 2), new Size(squareWidth, squareWidth));
                recArrow[1] = new Rectangle(new Point(Width / 2 - squareWidth / 2, Height - blank - squareWidth / 2), new Size(squareWidth, squareWidth));
                recArrow[2] = new Rectangle(new Point(blank - squareWidth / 2, Height / 2 - squareWidth / 2), new Size(squareWidth, squareWidth));
                recArrow[3] = new Rectangle(new Point(Width - blank - squareWidth / 2, Height / 2 - squareWidth / 2), new Size(squareWidth, squareWidth));
                recArrow[4] = new Rectangle(new Point(blank - squareWidth / 2, blank - squareWidth / 2), new Size(squareWidth, squareWidth));
                recArrow[5] = new Rectangle(new Point(blank - squareWidth / 2, Height - blank - squareWidth / 2), new Size(squareWidth, squareWidth));
                recArrow[6] = new Rectangle(new Point(Width - blank - squareWidth / 2, blank - squareWidth / 2), new Size(squareWidth, squareWidth));
                recArrow[7] = new Rectangle(new Point(Width - blank - squareWidth / 2, Height - blank - squareWidth / 2), new Size(squareWidth, squareWidth));
                foreach (Rectangle rec in recArrow)
                {
                    e.Graphics.DrawRectangle(Pens.Red, rec);
                }

                // The inner rectangle is inset by blank on every side, (8,8,84,44) for a 100×60
                // control, then filled red at alpha 50 and outlined in blue.
                area = new Rectangle(new Point(blank, blank), new Size(Width - (blank * 2), Height - (blank * 2)));
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                Color b1 = Color.FromArgb(50, Color.Red);

                SolidBrush b = new SolidBrush(b1);

                e.Graphics.FillRectangle(b, area);
                e.Graphics.DrawRectangle(Pens.Blue, area);
                width = Width;
                height = Height;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Clearing arow ends a resize, so later moves with no button held only update the
            // cursor.
            arow = arrowType.none;
        }
    }
}
