/*
 * Checks which items and separators each image menu builds, and that executing an item publishes
 * its action only once the dispatcher runs it. The test class is itself the dispatcher, the event
 * mediator and the right panel model. Each test can therefore queue dispatched work, collect
 * published messages and switch the panel mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Infrastructure.ApplicationEnvironment;
using Common.Infrastructure.Enums;
using Common.Infrastructure.Interfaces;
using Common.Infrastructure.Interfaces.Models;
using Common.UI.DataModels.Abstract;
using Common.UI.Interfaces.MenuItems;
using Luminar.DAM.Gallery.MenuItems.Image;
using Xunit;

namespace Luminar.DAM.Gallery.Tests
{
    public class ImageMenuItemsTests : IDispatcher, IEventMediatorContainer, IRightPanelNavigationModel
    {
        /// <summary>
        /// Invoke only queues, so a test can look at the state both before and after the dispatched
        /// action runs.
        /// </summary>
        private readonly Queue<Action> _queued = new Queue<Action>();
        private readonly List<object> _published = new List<object>();
        /// <summary>
        /// xUnit makes a fresh instance for each test, so every test starts in library mode.
        /// </summary>
        private NavigationToViewRightPanelEnum _mode = NavigationToViewRightPanelEnum.Library;

        void IDispatcher.Invoke(Action action) => _queued.Enqueue(action);

        void IEventMediatorContainer.Publish<TMessage>(TMessage message) => _published.Add(message);

        bool IRightPanelNavigationModel.IsCurrentMode(NavigationToViewRightPanelEnum mode) => mode == _mode;

        private static string Show(List<ICommonMenuItem> items)
        {
            // Separators show as "-" and other items by their header, joined with "|".
            return string.Join("|", items.Select(item => item == MenuItemsCollection.MenuItemsSeparator ? "-" : item.Header));
        }

        private static string Build(ImageMenuItemsBase menus, string init)
        {
            // Looks the method up by name on the base type, and invoking it still runs the
            // subclass override. An unknown name makes GetMethod return null, and the call then
            // throws.
            return Show((List<ICommonMenuItem>)typeof(ImageMenuItemsBase).GetMethod(init).Invoke(menus, null));
        }

        /// <summary>
        /// In library mode the accessible menus differ only in their fifth item, except the recent
        /// menu. It adds Remove from Single Image Edits with no separator before Move to Trash.
        /// </summary>
        [Theory]
        [InlineData("InitCollectionItems", "Set Flag|-|Adjustments|-|Export|-|Go To|-|Delete from Album|-|Move to Trash|-|Show in Explorer")]
        [InlineData("InitFolderItems", "Set Flag|-|Adjustments|-|Export|-|Go To|-|Create Collection|-|Move to Trash|-|Show in Explorer")]
        [InlineData("InitRecentItems", "Set Flag|-|Adjustments|-|Export|-|Go To|-|Create Collection|-|Remove from Single Image Edits|Move to Trash|-|Show in Explorer")]
        [InlineData("InitSmartFilterItems", "Set Flag|-|Adjustments|-|Export|-|Go To|-|Create Collection|-|Move to Trash|-|Show in Explorer")]
        [InlineData("InitCalendarItems", "Set Flag|-|Adjustments|-|Export|-|Go To|-|Create Collection|-|Move to Trash|-|Show in Explorer")]
        public void AccessibleMenuInLibraryMode(string init, string expected)
        {
            Assert.Equal(expected, Build(new AccessibleImageMenuItems(this, this, this), init));
        }

        [Fact]
        public void AccessibleMenuDropsAdjustmentsOutsideLibraryMode()
        {
            var menus = new AccessibleImageMenuItems(this, this, this);
            Assert.Contains("Adjustments", Show(menus.InitFolderItems()));

            // The mode changes on the same builder instance, which shows that it is read when each
            // menu is built, not when the builder is made.
            _mode = NavigationToViewRightPanelEnum.Edit;
            Assert.Equal("Set Flag|-|Export|-|Go To|-|Create Collection|-|Move to Trash|-|Show in Explorer", Show(menus.InitFolderItems()));
        }

        [Theory]
        [InlineData("InitCollectionItems", "Set Flag|-|Go To|-|Delete from Album")]
        [InlineData("InitFolderItems", "Set Flag|-|Go To|-|Create Collection|-|Move to Trash")]
        [InlineData("InitRecentItems", "Set Flag|-|Go To|-|Create Collection|-|Remove from Single Image Edits|Move to Trash|-|Show in Explorer")]
        [InlineData("InitSmartFilterItems", "Set Flag|-|Go To|-|Create Collection|-|Remove from Single Image Edits|Move to Trash|-|Show in Explorer")]
        [InlineData("InitCalendarItems", "Set Flag|-|Go To|-|Create Collection|-|Move to Trash")]
        public void NonAccessibleMenu(string init, string expected)
        {
            Assert.Equal(expected, Build(new NonAccessibleImageMenuItems(this, this), init));
        }

        [Fact]
        public void ExecutingAnItemPublishesItsActionThroughTheDispatcher()
        {
            // The last item of the limited folder menu is Move to Trash.
            var trash = new NonAccessibleImageMenuItems(this, this).InitFolderItems().Last();
            trash.Command.Execute(null);
            Assert.Empty(_published);

            // Running the queued action is what publishes, and the message is the enum value
            // itself.
            _queued.Dequeue()();
            Assert.Equal(new object[] { ImageMenuAction.Trash }, _published);
        }
    }
}
