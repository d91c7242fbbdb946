namespace Luminar.DAM.Gallery.MenuItems.Image
{
    /// <summary>
    /// What an image menu item publishes when it is chosen.
    /// </summary>
    public enum ImageMenuAction
    {
        SetFlag,
        Adjustment,
        Export,
        GoTo,
        DeleteFromAlbum,
        CreateCollection,
        RemoveFromSingleImageEdits,
        Trash,
        ShowInExplorer
    }
}
