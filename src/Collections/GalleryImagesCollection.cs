using System.Collections.ObjectModel;

namespace Luminar.DAM.Gallery.Collections
{
    /// <summary>
    /// The gallery's images, and the one it has selected (null until it selects one).
    /// </summary>
    public class GalleryImagesCollection : ObservableCollection<GalleryImageItem>
    {
        public GalleryImageItem CurrentSelectedImage { get; set; }
    }
}
