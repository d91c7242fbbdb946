using System.Windows;

namespace Luminar.DAM.Gallery.VirtualCanvas
{
    /// <summary>
    /// An item of the stripe, placed at its bounds.
    /// </summary>
    public interface IVirtualChild
    {
        Rect HorizontalStripeBounds { get; }
    }
}
