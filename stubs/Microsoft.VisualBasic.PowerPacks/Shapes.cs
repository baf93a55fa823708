// Stand-in for Microsoft Visual Basic Power Packs: only the members this project uses.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape
    {
        public string Name { get; set; }

        internal ShapeContainer Parent { get; set; }

        internal abstract void Draw(Graphics graphics);

        protected void Invalidate()
        {
            if (Parent != null)
            {
                Parent.Invalidate();
            }
        }
    }

    public class RectangleShape : Shape
    {
        private Color borderColor = Color.Black;
        private int borderWidth = 1;
        private Point location;
        private Size size = new Size(75, 23);

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; Invalidate(); }
        }

        public Point Location
        {
            get { return location; }
            set { location = value; Invalidate(); }
        }

        public Size Size
        {
            get { return size; }
            set { size = value; Invalidate(); }
        }

        internal override void Draw(Graphics graphics)
        {
            if (borderWidth <= 0)
            {
                return;
            }
            // The border is drawn inside the shape's bounds.
            using (Pen pen = new Pen(borderColor, borderWidth))
            {
                float half = borderWidth / 2f;
                graphics.DrawRectangle(pen, location.X + half, location.Y + half, Math.Max(0, size.Width - borderWidth), Math.Max(0, size.Height - borderWidth));
            }
        }
    }

    public class ShapeCollection : CollectionBase
    {
        private readonly ShapeContainer owner;

        internal ShapeCollection(ShapeContainer owner)
        {
            this.owner = owner;
        }

        public void AddRange(Shape[] shapes)
        {
            foreach (Shape shape in shapes)
            {
                List.Add(shape);
            }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((Shape)value).Parent = owner;
            owner.Invalidate();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((Shape)value).Parent = null;
            owner.Invalidate();
        }
    }

    /// <summary>
    /// A control that paints its shapes; it sits behind the other controls of its form.
    /// </summary>
    public class ShapeContainer : Control
    {
        private readonly ShapeCollection shapes;

        public ShapeContainer()
        {
            shapes = new ShapeCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public ShapeCollection Shapes
        {
            get { return shapes; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in shapes)
            {
                shape.Draw(e.Graphics);
            }
        }
    }
}
