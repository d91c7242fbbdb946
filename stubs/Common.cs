// Stand-in for the maker's shared Common libraries: only the members that the gallery module calls.
// The host program hands in the dispatcher, the event mediator and the right panel model.
using System;
using System.Windows.Input;

namespace Common.Infrastructure.ApplicationEnvironment
{
    public interface IDispatcher
    {
        /// <summary>
        /// Runs the action on the UI thread.
        /// </summary>
        void Invoke(Action action);
    }
}

namespace Common.Infrastructure.Interfaces
{
    public interface IEventMediatorContainer
    {
        void Publish<TMessage>(TMessage message);
    }
}

namespace Common.Infrastructure.Enums
{
    public enum NavigationToViewRightPanelEnum
    {
        Library,
        Edit
    }
}

namespace Common.Infrastructure.Interfaces.Models
{
    using Common.Infrastructure.Enums;

    public interface IRightPanelNavigationModel
    {
        bool IsCurrentMode(NavigationToViewRightPanelEnum mode);
    }
}

namespace Common.UI.Interfaces.MenuItems
{
    public interface ICommonMenuItem
    {
        string Header { get; }

        ICommand Command { get; }
    }
}

namespace Common.UI.DataModels.Abstract
{
    using Common.UI.Interfaces.MenuItems;

    public static class MenuItemsCollection
    {
        /// <summary>
        /// The one separator item: it has no header, and its command cannot execute.
        /// </summary>
        public static readonly ICommonMenuItem MenuItemsSeparator = new CommonMenuItem(null, null);
    }

    /// <summary>
    /// A menu item that is its own command: executing it runs the action it was given.
    /// </summary>
    public class CommonMenuItem : ICommonMenuItem, ICommand
    {
        private readonly Action _action;

        public CommonMenuItem(string header, Action action)
        {
            Header = header;
            _action = action;
        }

        public string Header { get; }

        public ICommand Command => this;

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter) => _action != null;

        public void Execute(object parameter) => _action();
    }
}
