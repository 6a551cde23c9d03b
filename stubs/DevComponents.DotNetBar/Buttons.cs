// Stand-in for the DevComponents.DotNetBar control library: the button with its drop-down of sub
// items, and the item types. A ButtonX is a Button; its sub items are menu items of a drop-down
// menu opened from the arrow at its right edge.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A Button that also offers a drop-down of sub items. A click on the arrow (or anywhere, when
    /// AutoExpandOnClick is set) opens the drop-down; any other click is an ordinary button click.
    /// </summary>
    public class ButtonX : Button
    {
        private const int ArrowWidth = 16;
        private readonly ContextMenuStrip subItemsMenu = new ContextMenuStrip();
        private bool pressedOnArrow;

        public eButtonColor ColorTable { get; set; }
        public bool FocusOnLeftMouseButtonDown { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool AutoExpandOnClick { get; set; }

        public ToolStripItemCollection SubItems
        {
            get { return subItemsMenu.Items; }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressedOnArrow = e.X >= Width - ArrowWidth;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            pressedOnArrow = false;
        }

        protected override void OnClick(System.EventArgs e)
        {
            if (SubItems.Count > 0 && (AutoExpandOnClick || pressedOnArrow))
            {
                subItemsMenu.Show(this, new Point(0, Height));
                return;
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (SubItems.Count > 0)
            {
                int x = Width - ArrowWidth / 2;
                int y = Height / 2;
                Point[] arrow = { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) };
                using (SolidBrush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                {
                    e.Graphics.FillPolygon(brush, arrow);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                subItemsMenu.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// An item of a drop-down or item container: a menu item.
    /// </summary>
    public class BaseItem : ToolStripMenuItem
    {
    }

    /// <summary>
    /// A sub item that is clicked like a menu entry.
    /// </summary>
    public class ButtonItem : BaseItem
    {
        public bool GlobalItem { get; set; }
    }

    #region Item types the program only declares fields of

    public class LabelItem : BaseItem
    {
    }

    public class CheckBoxItem : BaseItem
    {
    }

    public class ComboBoxItem : BaseItem
    {
    }

    public class SwitchButtonItem : BaseItem
    {
    }

    public class ItemContainer : BaseItem
    {
    }

    public class GalleryContainer : BaseItem
    {
    }

    #endregion
}
