/*
 * A virtual canvas for a horizontal stripe that takes each child's bounds from
 * HorizontalStripeBounds. ScrollIntoView uses those bounds to centre an item horizontally.
 */
using System.Windows;

namespace Luminar.DAM.Gallery.VirtualCanvas
{
    public class VirtualCanvasHorizontalStripe : VirtualCanvasBase
    {
        #region VirtualCanvasBase

        public override void ScrollIntoView(object item)
        {
            var child = item as IVirtualChild;
            if (child == null)
            {
                return;
            }

            var childBounds = GetChildBounds(child);
            double halfViewport = ViewportWidth / 2;
            // This centres the child in the viewport. With a viewport of 800, left 1000 and width
            // 200, the offset is 1000 - 400 + 100 = 700.
            double offset = childBounds.Left - halfViewport + childBounds.Width / 2;
            // When the centring offset reaches ExtentWidth minus half the viewport, the method
            // returns and leaves the scroll position unchanged.
            if (!(offset < ExtentWidth - halfViewport))
            {
                return;
            }

            if (offset < 0.0)
            {
                offset = 0.0;
            }

            SetHorizontalOffset(offset);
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
