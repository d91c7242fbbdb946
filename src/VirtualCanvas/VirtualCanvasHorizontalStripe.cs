using System.Windows;

namespace Luminar.DAM.Gallery.VirtualCanvas
{
    public class VirtualCanvasHorizontalStripe : VirtualCanvasBase
    {
        #region VirtualCanvasBase

        /// <summary>
        /// Centers the item's horizontal stripe bounds in the viewport; non-virtual-child items are
        /// ignored. Example: viewport 800, child at 1000 width 100 gives offset 1000 - 400 + 50 =
        /// 650.
        /// </summary>
        public override void ScrollIntoView(object item)
        {
            var child = item as IVirtualChild;
            if (child == null)
            {
                return;
            }

            var childBounds = GetChildBounds(child);
            double off = ViewportWidth / 2;
            double h = childBounds.Left - off + childBounds.Width / 2;
            // Targets at or past the extent minus half the viewport are left unscrolled, so the
            // last items never request an offset beyond that limit.
            if (!(h < ExtentWidth - off))
            {
                return;
            }

            // Items near the start would need a negative offset; clamp to the left edge.
            if (h < 0.0)
            {
                h = 0.0;
            }

            SetHorizontalOffset(h);
        }

        protected override Rect GetChildBounds(IVirtualChild child)
        {
            if (child == null)
            {
                return default(Rect);
            }

            return child.HorizontalStripeBounds;
        }

        #endregion
    }
}
