namespace Evritra.SimpleTap.AddOns
{
    /// <summary>
    /// Types of containers that plugin user interfaces can use.
    /// </summary>
    public enum Container
    {
        /// <summary>
        /// A special container that indicates no container.
        /// </summary>
        None,

        /// <summary>
        /// A special case container that opens a flyout window and docks it
        /// against the right edge of the SimpleTap's main window.
        /// </summary>
        Flyout,

        /// <summary>
        /// A special case container that shows the "smart status" buddy
        /// messages within the desktop tile rectangle.
        /// </summary>
        Buddy,

        /// <summary>
        /// A special-purpose container that hosts an external application
        /// within the plugin's user interace.
        /// </summary>
        ExternalApp,

        /// <summary>
        /// A special-purpose container that uses a WPF Window to host user
        /// interface elements, the same way SimpleTap's main window is a
        /// Window.
        /// </summary>
        FullScreenMinusToolbar,

        /// <summary>
        /// A special-purpose container that uses a WPF Window to host user
        /// interface elements, one that covers the toolbar affordances.
        /// </summary>
        FullScreenWindow,

        /// <summary>
        /// A special-purpose container that uses a WPF Window to host user
        /// interface elements, a secondary window that can be larger than
        /// SimpleTap's main window.
        /// </summary>
        Window
    }
}
