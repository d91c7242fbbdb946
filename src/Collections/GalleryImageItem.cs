using Luminar.DAM.Infrastructure.Interfaces;

namespace Luminar.DAM.Gallery.Collections
{
    /// <summary>
    /// One image of the gallery.
    /// </summary>
    public class GalleryImageItem
    {
        public IPreviewGalleryImageModel Model { get; }

        public GalleryImageItem(IPreviewGalleryImageModel model)
        {
            Model = model;
        }
    }
}
