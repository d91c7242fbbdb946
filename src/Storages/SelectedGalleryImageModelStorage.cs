/*
 * Exposes the gallery's currently selected image model for reading. CurrentGalleryImage looks
 * through the collection on every read and gives null when the collection or its selection is
 * null.
 */
using Luminar.DAM.Gallery.Collections;
using Luminar.DAM.Infrastructure.Interfaces;
using Luminar.DAM.Infrastructure.Interfaces.Gallery;

namespace Luminar.DAM.Gallery.Storages
{
    public class SelectedGalleryImageModelStorage : ISelectedGalleryImageModelGetter
    {
        private readonly GalleryImagesCollection _imagesCollection;

        public IPreviewGalleryImageModel CurrentGalleryImage => _imagesCollection?.CurrentSelectedImage?.Model;

        public SelectedGalleryImageModelStorage(GalleryImagesCollection imagesCollection)
        {
            _imagesCollection = imagesCollection;
        }
    }
}
