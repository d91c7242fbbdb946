namespace Luminar.DAM.Gallery.MenuItems.Image
{
    /// <summary>
    /// The gallery places that show an image context menu.
    /// </summary>
    public enum ImageMenuCategory
    {
        Custom,
        Folder,
        RecentImages,
        SmartFilter,
        Calendar
    }
}
