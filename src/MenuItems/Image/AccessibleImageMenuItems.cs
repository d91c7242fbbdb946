/*
 * Builds the right-click menu item lists for gallery images in each source category. Every Init
 * override passes its category to BuildMenuForCategory, which assembles one common sequence of
 * items from ImageMenuItemsBase with separators between groups. The builder reads the right-panel
 * navigation mode on each call, so a list reflects the mode at the moment it is built. The
 * category only decides which item goes between the go-to group and the trash group.
 */
using System.Collections.Generic;
using Common.Infrastructure.ApplicationEnvironment;
using Common.Infrastructure.Enums;
using Common.Infrastructure.Interfaces;
using Common.Infrastructure.Interfaces.Models;
using Common.UI.DataModels.Abstract;
using Common.UI.Interfaces.MenuItems;
using Luminar.DAM.Gallery.Interfaces;

namespace Luminar.DAM.Gallery.MenuItems.Image
{
    public class AccessibleImageMenuItems : ImageMenuItemsBase, IAccessibleImageMenuItems
    {
        /// <summary>
        /// Read only inside BuildMenuForCategory, to decide whether the adjustment item is
        /// included.
        /// </summary>
        private readonly IRightPanelNavigationModel _rightPanelNavigationModel;

        public AccessibleImageMenuItems(IEventMediatorContainer events, IRightPanelNavigationModel rightPanelNavigationModel, IDispatcher dispatcher) : base(events, dispatcher)
        {
            _rightPanelNavigationModel = rightPanelNavigationModel;
        }

        #region ImageMenuItemsBase

        public override List<ICommonMenuItem> InitCollectionItems()
        {
            return BuildMenuForCategory(ImageMenuCategory.Custom);
        }

        public override List<ICommonMenuItem> InitFolderItems()
        {
            return BuildMenuForCategory(ImageMenuCategory.Folder);
        }

        public override List<ICommonMenuItem> InitRecentItems()
        {
            return BuildMenuForCategory(ImageMenuCategory.RecentImages);
        }

        public override List<ICommonMenuItem> InitSmartFilterItems()
        {
            return BuildMenuForCategory(ImageMenuCategory.SmartFilter);
        }

        public override List<ICommonMenuItem> InitCalendarItems()
        {
            return BuildMenuForCategory(ImageMenuCategory.Calendar);
        }

        #endregion

        #region MenuItems

        /// <summary>
        /// The result is always flag, adjustment (Library mode only), export, go-to, a category
        /// item, trash and show-in-explorer, with separators between groups and none at the end.
        /// For Folder in Library mode that is 13 entries.
        /// </summary>
        private List<ICommonMenuItem> BuildMenuForCategory(ImageMenuCategory menuCategory)
        {
            var result = new List<ICommonMenuItem>
            {
                GetSetFlagMenuItem(),
                MenuItemsCollection.MenuItemsSeparator
            };

            // Outside Library mode the adjustment item and its separator are both left out, so no
            // two separators end up next to each other.
            if (_rightPanelNavigationModel.IsCurrentMode(NavigationToViewRightPanelEnum.Library))
            {
                result.Add(GetAdjustmentMenuItem());
                result.Add(MenuItemsCollection.MenuItemsSeparator);
            }

            result.Add(GetExportMenuItem());
            result.Add(MenuItemsCollection.MenuItemsSeparator);
            result.Add(GetGoToMenuItem());
            result.Add(MenuItemsCollection.MenuItemsSeparator);
            // A category without a case here adds nothing, and trash follows the go-to separator
            // directly.
            switch (menuCategory)
            {
                case ImageMenuCategory.Custom:
                    result.Add(GetDeleteFromAlbumMenuItem());
                    result.Add(MenuItemsCollection.MenuItemsSeparator);
                    break;
                case ImageMenuCategory.Folder:
                    result.Add(GetCreateCollectionMenuItem());
                    result.Add(MenuItemsCollection.MenuItemsSeparator);
                    break;
                case ImageMenuCategory.RecentImages:
                    result.Add(GetCreateCollectionMenuItem());
                    result.Add(MenuItemsCollection.MenuItemsSeparator);
                    // No separator follows this item, so it sits in the same group as the trash
                    // item added below.
                    result.Add(GetRemoveFromSingleImageEditsMenuItem());
                    break;
                case ImageMenuCategory.SmartFilter:
                    result.Add(GetCreateCollectionMenuItem());
                    result.Add(MenuItemsCollection.MenuItemsSeparator);
                    break;
                case ImageMenuCategory.Calendar:
                    result.Add(GetCreateCollectionMenuItem());
                    result.Add(MenuItemsCollection.MenuItemsSeparator);
                    break;
            }
            result.Add(GetTrashMenuItem());
            result.Add(MenuItemsCollection.MenuItemsSeparator);
            result.Add(GetShowInExplorerMenuItem());
            return result;
        }

        #endregion
    }
}
