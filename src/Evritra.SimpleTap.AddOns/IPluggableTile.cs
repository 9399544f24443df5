using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Evritra.SimpleTap.AddOns
{
    /// <summary>
    /// A plugin that can appear as a desktop tile.
    /// </summary>
    public interface IPluggableTile : IAddOnInit
    {
        /// <summary>
        /// Raised by the plugin when it is ready to close.
        /// </summary>
        event ClosingUIEventHandler ClosingUI;

        /// <summary>
        /// True if the tile can appear in this system, as determined by plugin
        /// logic; or false if otherwise.
        /// </summary>
        /// <remarks>
        /// Consider writing code in Initialize() and Uninitialize() to help
        /// imnplement whatever logic is needed.
        /// </remarks>
        bool IsApplicable { get; }

        /// <summary>
        /// The plugin's main user interface to show, when a tile is tapped.
        /// </summary>
        /// <param name="canvasRect">
        /// The size of SimpleTap's main window, as in PixelWidth and 
        /// PixelHeight.
        /// </param>
        /// <param name="tileRect">
        /// The size of the tile upon which this plugin was "mapped."
        /// </param>
        Control ShowUI(Rect canvasRect, Rect tileRect);

        /// <summary>
        /// Describes how the plugin's user interface is hosted.
        /// </summary>
        Container UIContainer { get; }

        /// <summary>
        /// A position on the perimeter of the tile occupy for purposes of
        /// UI anchoring.
        /// </summary>
        Position UIPosition { get; }

        /// <summary>
        /// Gets the content for the tile.
        /// </summary>
        object TileContent { get; }

        /// <summary>
        /// Gets the color used to fill the background of the tile.
        /// </summary>
        Brush UIFill { get; }

        /// <summary>
        /// Gets the color used to stroke the border of the tile.
        /// </summary>
        Brush UIStroke { get; }

        /// <summary>
        /// Gets the border thickness of the tile, in device independent units.
        /// </summary>
        double UIStrokeThickness { get; }

        /// <summary>
        /// Hides the user interface.
        /// </summary>
        void HideUI();

        /// <summary>
        /// Adjust the plugin's user interface after sizing/positioning changes.
        /// </summary>
        /// <param name="tileRect">
        /// Global coordinates of the tile.
        /// </param>
        /// <param name="tileUIRect">
        /// Global coordinates of the user interface element.
        /// </param>
        void AdjustUI(Rect tileRect, Rect tileUIRect);
    }
}
