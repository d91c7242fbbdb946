/*
 * Gives subclasses one factory method per kind of image menu item, each paired with one
 * ImageMenuAction. Building an item does nothing. Executing its command hands a closure to the
 * dispatcher, and the event mediator receives the action only when the dispatcher runs that
 * closure. Subclasses decide which items each gallery place shows.
 */
using System.Collections.Generic;
using Common.Infrastructure.ApplicationEnvironment;
using Common.Infrastructure.Interfaces;
using Common.UI.DataModels.Abstract;
using Common.UI.Interfaces.MenuItems;

namespace Luminar.DAM.Gallery.MenuItems.Image
{
    /// <summary>
    /// Builds the image menu items; choosing one publishes its action on the dispatcher.
    /// </summary>
    public abstract class ImageMenuItemsBase
    {
        private readonly IEventMediatorContainer _events;
        private readonly IDispatcher _dispatcher;

        protected ImageMenuItemsBase(IEventMediatorContainer events, IDispatcher dispatcher)
        {
            _events = events;
            _dispatcher = dispatcher;
        }

        /// <summary>
        /// Each Init method returns a new list for one gallery place; the subclass chooses the
        /// items, their order and where separators go.
        /// </summary>
        public abstract List<ICommonMenuItem> InitCollectionItems();

        public abstract List<ICommonMenuItem> InitFolderItems();

        public abstract List<ICommonMenuItem> InitRecentItems();

        public abstract List<ICommonMenuItem> InitSmartFilterItems();

        public abstract List<ICommonMenuItem> InitCalendarItems();

        /// <summary>
        /// Every Get call builds a new item, so two menus built by these methods do not share an
        /// item instance.
        /// </summary>
        protected ICommonMenuItem GetSetFlagMenuItem()
        {
            return CreateMenuItem("Set Flag", ImageMenuAction.SetFlag);
        }

        protected ICommonMenuItem GetAdjustmentMenuItem()
        {
            return CreateMenuItem("Adjustments", ImageMenuAction.Adjustment);
        }

        protected ICommonMenuItem GetExportMenuItem()
        {
            return CreateMenuItem("Export", ImageMenuAction.Export);
        }

        protected ICommonMenuItem GetGoToMenuItem()
        {
            return CreateMenuItem("Go To", ImageMenuAction.GoTo);
        }

        protected ICommonMenuItem GetDeleteFromAlbumMenuItem()
        {
            return CreateMenuItem("Delete from Album", ImageMenuAction.DeleteFromAlbum);
        }

        protected ICommonMenuItem GetCreateCollectionMenuItem()
        {
            return CreateMenuItem("Create Collection", ImageMenuAction.CreateCollection);
        }

        protected ICommonMenuItem GetRemoveFromSingleImageEditsMenuItem()
        {
            return CreateMenuItem("Remove from Single Image Edits", ImageMenuAction.RemoveFromSingleImageEdits);
        }

        protected ICommonMenuItem GetTrashMenuItem()
        {
            return CreateMenuItem("Move to Trash", ImageMenuAction.Trash);
        }

        protected ICommonMenuItem GetShowInExplorerMenuItem()
        {
            return CreateMenuItem("Show in Explorer", ImageMenuAction.ShowInExplorer);
        }

        private ICommonMenuItem CreateMenuItem(string header, ImageMenuAction action)
        {
            // The outer action only hands work to the dispatcher; Publish runs when and on
            // whatever thread the dispatcher runs the inner action. Publish is generic, so the
            // message goes out typed as ImageMenuAction.
            return new CommonMenuItem(header, () => _dispatcher.Invoke(() => _events.Publish(action)));
        }
    }
}
