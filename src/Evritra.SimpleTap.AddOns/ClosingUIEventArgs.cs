using System;
namespace Evritra.SimpleTap.AddOns
{
    /// <summary>
    /// Arguments passed when a plugin tile or theme wants to signal SimpleTap
    /// that it is ready to close.
    /// </summary>
    public class ClosingUIEventArgs : EventArgs
    {
        /// <summary>
        /// Say yes to closing SimpleTap's main window.
        /// </summary>
        public bool CloseMainWindow { get; set; }
    }

    /// <summary>
    /// Signature of the event handler used when a plugin tile or theme wants
    /// to close.
    /// </summary>
    public delegate void ClosingUIEventHandler(object sender, ClosingUIEventArgs e);
}
