/*
 * Runs a console demo of the image menus and the selection storage, with Program itself as the
 * host services they need. Its dispatcher runs each action at once, so executing a menu item
 * prints its published action straight away. Its right panel always reports library mode.
 */
using System;
using System.Collections.Generic;
using Common.Infrastructure.ApplicationEnvironment;
using Common.Infrastructure.Enums;
using Common.Infrastructure.Interfaces;
using Common.Infrastructure.Interfaces.Models;
using Common.UI.DataModels.Abstract;
using Common.UI.Interfaces.MenuItems;
using Luminar.DAM.Gallery.Collections;
using Luminar.DAM.Gallery.MenuItems.Image;
using Luminar.DAM.Gallery.Storages;
using Luminar.DAM.Infrastructure.Interfaces;

namespace Luminar.DAM.Gallery.Example
{
    /// <summary>
    /// Does the host program's part: runs dispatched actions at once, prints what is published,
    /// and keeps the right panel in library mode.
    /// </summary>
    public class Program : IDispatcher, IEventMediatorContainer, IRightPanelNavigationModel
    {
        public void Invoke(Action action) => action();

        public void Publish<TMessage>(TMessage message) => Console.WriteLine("Published: " + message);

        public bool IsCurrentMode(NavigationToViewRightPanelEnum mode) => mode == NavigationToViewRightPanelEnum.Library;

        private class Image : IPreviewGalleryImageModel
        {
            public override string ToString() => "an image";
        }

        private static void Print(string title, List<ICommonMenuItem> items)
        {
            Console.WriteLine(title);
            // The separator is one shared instance and is matched by reference; its Header is
            // null, so printing it like other items would give a blank line.
            items.ForEach(item => Console.WriteLine(item == MenuItemsCollection.MenuItemsSeparator ? "  ----" : "  " + item.Header));
        }

        public static void Main()
        {
            var host = new Program();
            var folderMenu = new AccessibleImageMenuItems(host, host, host).InitFolderItems();
            Print("Accessible folder menu:", folderMenu);
            Print("Non-accessible recent menu:", new NonAccessibleImageMenuItems(host, host).InitRecentItems());

            // The accessible folder menu the tests expect ends with Move to Trash, a separator and
            // Show in Explorer, so Count - 3 picks Move to Trash.
            var trash = folderMenu[folderMenu.Count - 3];
            Console.WriteLine("Executing " + trash.Header);
            trash.Command.Execute(null);

            var images = new GalleryImagesCollection { new GalleryImageItem(new Image()) };
            var storage = new SelectedGalleryImageModelStorage(images);
            // No image is selected yet, so this prints none; the storage reads the collection's
            // selection on each access, so the next print sees the change.
            Console.WriteLine("Selected: " + (storage.CurrentGalleryImage?.ToString() ?? "none"));
            images.CurrentSelectedImage = images[0];
            Console.WriteLine("Selected: " + (storage.CurrentGalleryImage?.ToString() ?? "none"));
        }
    }
}
