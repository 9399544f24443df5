using System.Windows.Controls;

namespace Evritra.SimpleTap.AddOns
{
    /// <summary>
    /// A plugin that can provide a different looking SimpleTap user interface.
    /// </summary>
    public interface IPluggableTheme : IAddOnInit
    {
        /// <summary>
        /// Gets the (WPF) User Control to use for the theme.
        /// </summary>
        UserControl ThemeUI { get; }
    }
}
