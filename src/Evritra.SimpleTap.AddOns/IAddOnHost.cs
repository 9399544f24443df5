using System;

namespace Evritra.SimpleTap.AddOns
{
    /// <summary>
    /// Describes SimpleTap's role with plugins such as tiles and themes.
    /// </summary>
    public interface IAddOnHost
    {
        /// <summary>
        /// Raised when SimpleTap's main window has become the topmost
        /// element.
        /// </summary>
        event EventHandler MainWindowShown;

        /// <summary>
        /// Raised when SimpleTap's main window is no longer the topmost
        /// element, when another window is in focus or if SimpleTap's
        /// main window is closed (not hidden).
        /// </summary>
        event EventHandler MainWindowHidden;
    }
}
