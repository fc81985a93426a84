// Stand-in for DevExpress.XtraLayout (DevExpress is served by no registry here): the controls
// keep the bounds that the designer code gives them, and the layout control draws the captions
// of the visible items and groups around them.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Control, ISupportInitialize
    {
        private SizeF scale = new SizeF(1F, 1F);

        public bool AllowCustomization { get; set; }
        public LayoutControlGroup Root { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // The form scales its controls to its font, and the bounds of the items follow them.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            scale = new SizeF(scale.Width * factor.Width, scale.Height * factor.Height);
            base.ScaleControl(factor, specified);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Root != null)
            {
                Draw(e.Graphics, Root, Point.Empty);
            }
        }

        // An item's caption stands left of its control; a bordered group's caption stands at its
        // top, inside a frame that the root's indent moves in from the edges.
        private void Draw(Graphics graphics, BaseLayoutItem item, Point offset)
        {
            LayoutControlItem controlItem = item as LayoutControlItem;
            if (controlItem != null && controlItem.TextVisible && controlItem.Control != null)
            {
                Control control = controlItem.Control;
                int width = (int)(controlItem.TextSize.Width * scale.Width);
                Rectangle bounds = new Rectangle(control.Left - width - 4, control.Top, width, control.Height);
                TextRenderer.DrawText(graphics, item.Text, controlItem.AppearanceItemCaption.GetFont(Font), bounds, ForeColor, TextFormatFlags.VerticalCenter);
            }

            LayoutControlGroup group = item as LayoutControlGroup;
            if (group == null)
            {
                return;
            }

            Rectangle frame = Rectangle.Round(new RectangleF(offset.X + group.Location.X * scale.Width, offset.Y + group.Location.Y * scale.Height,
                group.Size.Width * scale.Width, group.Size.Height * scale.Height));
            if (group.GroupBordersVisible)
            {
                graphics.DrawRectangle(SystemPens.ControlDark, frame.X, frame.Y, frame.Width, System.Math.Min(frame.Height, ClientSize.Height - frame.Y - 10));
                if (group.TextVisible)
                {
                    TextRenderer.DrawText(graphics, group.Text, group.AppearanceGroup.GetFont(Font), new Point(frame.X + 12, frame.Y + 6), ForeColor);
                }
            }

            foreach (BaseLayoutItem child in group.Items)
            {
                Draw(graphics, child, new Point(frame.X + (int)(10 * scale.Width), frame.Y + (int)(10 * scale.Height)));
            }
        }
    }

    public class BaseLayoutItem : ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool TextVisible { get; set; } = true;
        public Point Location { get; set; }
        public Size Size { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public Size TextSize { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
    }
}
