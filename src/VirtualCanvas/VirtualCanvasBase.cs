/*
 * Lays out children from the bounds their data items report, and scrolls them horizontally by
 * shifting every arranged rect left. Measure records the extent and viewport widths;
 * SetHorizontalOffset only re-arranges, since the offset does not change sizes.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Luminar.DAM.Gallery.VirtualCanvas
{
    /// <summary>
    /// Places each child at the bounds of its item (its DataContext), shifted left by the
    /// horizontal offset.
    /// </summary>
    public abstract class VirtualCanvasBase : Panel
    {
        private double _horizontalOffset;

        public double ExtentWidth { get; private set; }

        public double ViewportWidth { get; private set; }

        public abstract void ScrollIntoView(object item);

        protected abstract Rect GetChildBounds(IVirtualChild child);

        protected void SetHorizontalOffset(double offset)
        {
            _horizontalOffset = offset;
            InvalidateArrange();
        }

        private Rect GetElementBounds(UIElement element)
        {
            // A child that is not a FrameworkElement, or whose DataContext is not an
            // IVirtualChild, reaches GetChildBounds as null.
            return GetChildBounds((element as FrameworkElement)?.DataContext as IVirtualChild);
        }

        #region Panel

        protected override Size MeasureOverride(Size availableSize)
        {
            var extent = new Size();
            foreach (UIElement child in InternalChildren)
            {
                var bounds = GetElementBounds(child);
                child.Measure(bounds.Size);
                extent.Width = Math.Max(extent.Width, bounds.Right);
                extent.Height = Math.Max(extent.Height, bounds.Bottom);
            }

            ExtentWidth = extent.Width;
            ViewportWidth = availableSize.Width;
            // Example: children ending at Right 100 and 200, with an available width of 150, give
            // ExtentWidth 200, ViewportWidth 150 and a desired width of 150.
            return new Size(Math.Min(availableSize.Width, extent.Width), Math.Min(availableSize.Height, extent.Height));
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            foreach (UIElement child in InternalChildren)
            {
                var bounds = GetElementBounds(child);
                // With an offset of 50, a child whose bounds start at X 100 is arranged at X 50.
                bounds.Offset(-_horizontalOffset, 0.0);
                child.Arrange(bounds);
            }

            return finalSize;
        }

        #endregion
    }
}
