using System.Collections.Generic;
using Common.UI.Interfaces.MenuItems;

namespace Luminar.DAM.Gallery.Interfaces
{
    /// <summary>
    /// The limited image context menus, one for each gallery place.
    /// </summary>
    public interface INonAccessibleImageMenuItems
    {
        List<ICommonMenuItem> InitCollectionItems();

        List<ICommonMenuItem> InitFolderItems();

        List<ICommonMenuItem> InitRecentItems();

        List<ICommonMenuItem> InitSmartFilterItems();

        List<ICommonMenuItem> InitCalendarItems();
    }
}
