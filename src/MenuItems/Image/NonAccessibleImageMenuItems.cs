/*
 * Returns fixed context-menu item lists for gallery images, one per source category, using item
 * factories from ImageMenuItemsBase. Unlike the builder in AccessibleImageMenuItems, nothing
 * depends on the right-panel mode, and no export or adjustment items appear. Each call creates a
 * new list.
 */
using System.Collections.Generic;
using Common.Infrastructure.ApplicationEnvironment;
using Common.Infrastructure.Interfaces;
using Common.UI.DataModels.Abstract;
using Common.UI.Interfaces.MenuItems;
using Luminar.DAM.Gallery.Interfaces;

namespace Luminar.DAM.Gallery.MenuItems.Image
{
    public class NonAccessibleImageMenuItems : ImageMenuItemsBase, INonAccessibleImageMenuItems
    {
        public NonAccessibleImageMenuItems(IEventMediatorContainer events, IDispatcher dispatcher) : base(events, dispatcher)
        {
        }

        #region ImageMenuItemsBase
        /// <summary>
        /// Collection images get only flag, go-to and delete-from-album: five entries with no trash
        /// or show-in-explorer item.
        /// </summary>
        public override List<ICommonMenuItem> InitCollectionItems()
        {
            return new List<ICommonMenuItem>
            {
                GetSetFlagMenuItem(),
                MenuItemsCollection.MenuItemsSeparator,
                GetGoToMenuItem(),
                MenuItemsCollection.MenuItemsSeparator,
                GetDeleteFromAlbumMenuItem()
            };
        }

        /// <summary>
        /// Folder and calendar lists are identical: seven entries ending with trash and no
        /// show-in-explorer item.
        /// </summary>
        public override List<ICommonMenuItem> InitFolderItems()
        {
            return new List<ICommonMenuItem>
            {
                GetSetFlagMenuItem(),
                MenuItemsCollection.MenuItemsSeparator,
                GetGoToMenuItem(),
                MenuItemsCollection.MenuItemsSeparator,
                GetCreateCollectionMenuItem(),
                MenuItemsCollection.MenuItemsSeparator,
                GetTrashMenuItem()
            };
        }

        /// <summary>
        /// Remove-from-single-image-edits and trash share one group with no separator between them.
        /// This list matches InitSmartFilterItems entry for entry, 10 items.
        /// </summary>
        public override List<ICommonMenuItem> InitRecentItems()
        {
            return new List<ICommonMenuItem>
            {
                GetSetFlagMenuItem(),
                MenuItemsCollection.MenuItemsSeparator,
                GetGoToMenuItem(),
                MenuItemsCollection.MenuItemsSeparator,
                GetCreateCollectionMenuItem(),
                MenuItemsCollection.MenuItemsSeparator,
                GetRemoveFromSingleImageEditsMenuItem(),
                GetTrashMenuItem(),
                MenuItemsCollection.MenuItemsSeparator,
                GetShowInExplorerMenuItem()
            };
        }

        /// <summary>
        /// This list repeats the recent-images list, including the remove-from-single-image-edits
        /// item.
        /// </summary>
        public override List<ICommonMenuItem> InitSmartFilterItems()
        {
            return new List<ICommonMenuItem>
            {
                GetSetFlagMenuItem(),
                MenuItemsCollection.MenuItemsSeparator,
                GetGoToMenuItem(),
                MenuItemsCollection.MenuItemsSeparator,
                GetCreateCollectionMenuItem(),
                MenuItemsCollection.MenuItemsSeparator,
                GetRemoveFromSingleImageEditsMenuItem(),
                GetTrashMenuItem(),
                MenuItemsCollection.MenuItemsSeparator,
                GetShowInExplorerMenuItem()
            };
        }

        public override List<ICommonMenuItem> InitCalendarItems()
        {
            return new List<ICommonMenuItem>
            {
                GetSetFlagMenuItem(),
                MenuItemsCollection.MenuItemsSeparator,
                GetGoToMenuItem(),
                MenuItemsCollection.MenuItemsSeparator,
                GetCreateCollectionMenuItem(),
                MenuItemsCollection.MenuItemsSeparator,
                GetTrashMenuItem()
            };
        }
        #endregion
    }
}
