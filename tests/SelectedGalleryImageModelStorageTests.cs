/*
 * Checks that the storage reports no image before anything is selected, and afterwards the Model
 * of whichever item the collection currently has selected.
 */
using Luminar.DAM.Gallery.Collections;
using Luminar.DAM.Gallery.Storages;
using Luminar.DAM.Infrastructure.Interfaces;
using Xunit;

namespace Luminar.DAM.Gallery.Tests
{
    public class SelectedGalleryImageModelStorageTests
    {
        private class Model : IPreviewGalleryImageModel
        {
        }

        [Fact]
        public void ReadsTheLiveSelection()
        {
            var images = new GalleryImagesCollection { new GalleryImageItem(new Model()), new GalleryImageItem(new Model()) };
            var storage = new SelectedGalleryImageModelStorage(images);
            Assert.Null(storage.CurrentGalleryImage);

            images.CurrentSelectedImage = images[0];
            // Same checks identity: the storage returns the selected item's own model, read again
            // after each change.
            Assert.Same(images[0].Model, storage.CurrentGalleryImage);

            images.CurrentSelectedImage = images[1];
            Assert.Same(images[1].Model, storage.CurrentGalleryImage);
        }
    }
}
