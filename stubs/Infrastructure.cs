// Stand-in for the DAM infrastructure contracts: only the members that the gallery module calls.
namespace Luminar.DAM.Infrastructure.Interfaces
{
    public interface IPreviewGalleryImageModel
    {
    }
}

namespace Luminar.DAM.Infrastructure.Interfaces.Gallery
{
    public interface ISelectedGalleryImageModelGetter
    {
        IPreviewGalleryImageModel CurrentGalleryImage { get; }
    }
}
