using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Evritra.SimpleTap.AddOns;

namespace HelloAddOn
{
    /// <summary>
    /// A desktop tile that greets with the text of SimpleTap's string table
    /// and offers a button that asks SimpleTap to close.
    /// </summary>
    public class HelloTile : IPluggableTile
    {
        private IAddOnHost host;
        private StringDictionary stringTable;
        private Button button;

        /// <summary>
        /// Raised when the button shown by ShowUI is clicked.
        /// </summary>
        public event ClosingUIEventHandler ClosingUI;

        /// <summary>
        /// Keeps the host and the string table, and hides the UI whenever
        /// SimpleTap's main window is hidden.
        /// </summary>
        public bool Initialize(IAddOnHost host, StringDictionary stringTable)
        {
            this.host = host;
            this.stringTable = stringTable;
            // The host's event keeps a reference to this tile until Uninitialize removes the
            // handler.
            host.MainWindowHidden += this.OnMainWindowHidden;
            return true;
        }

        /// <summary>
        /// Stops listening to the host.
        /// </summary>
        public void Uninitialize()
        {
            // Uninitialize needs Initialize to have run first, because the host is read from the
            // stored field.
            this.host.MainWindowHidden -= this.OnMainWindowHidden;
        }

        /// <summary>
        /// The tile can appear on every system.
        /// </summary>
        public bool IsApplicable => true;

        /// <summary>
        /// The "Hello" text of the string table.
        /// </summary>
        public object TileContent => this.stringTable["Hello"];

        /// <summary>
        /// The UI opens as a flyout.
        /// </summary>
        public Container UIContainer => Container.Flyout;

        /// <summary>
        /// The UI is anchored below the tile's center.
        /// </summary>
        public Position UIPosition => Position.SouthCenter;

        /// <summary>
        /// The tile's background.
        /// </summary>
        public Brush UIFill => Brushes.SteelBlue;

        /// <summary>
        /// The tile's border.
        /// </summary>
        public Brush UIStroke => Brushes.White;

        /// <summary>
        /// The tile's border thickness.
        /// </summary>
        public double UIStrokeThickness => 2;

        /// <summary>
        /// Shows a button whose click raises ClosingUI, asking SimpleTap to
        /// close its main window.
        /// </summary>
        public Control ShowUI(Rect canvasRect, Rect tileRect)
        {
            // Every call makes a new button as wide as the tile, and the stored button is
            // replaced.
            this.button = new Button { Content = "Close SimpleTap", Width = tileRect.Width };
            // With no ClosingUI subscriber, a click does nothing.
            this.button.Click += (sender, e) =>
                this.ClosingUI?.Invoke(this, new ClosingUIEventArgs { CloseMainWindow = true });
            return this.button;
        }

        /// <summary>
        /// Places the button where SimpleTap put the UI.
        /// </summary>
        public void AdjustUI(Rect tileRect, Rect tileUIRect)
        {
            // This needs ShowUI to have run first, so that the button exists. The offsets take
            // effect only when the button sits in a Canvas.
            Canvas.SetLeft(this.button, tileUIRect.Left);
            Canvas.SetTop(this.button, tileUIRect.Top);
        }

        /// <summary>
        /// Hides the button.
        /// </summary>
        public void HideUI()
        {
            // The host can hide its main window before ShowUI has ever run, so the button may
            // still be null.
            if (this.button != null)
            {
                // Collapsed takes no layout space. The button stays stored, so a later AdjustUI
                // still finds it.
                this.button.Visibility = Visibility.Collapsed;
            }
        }

        private void OnMainWindowHidden(object sender, EventArgs e)
        {
            this.HideUI();
        }
    }
}
