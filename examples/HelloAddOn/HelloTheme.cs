using System.Collections.Specialized;
using System.Windows.Controls;
using Evritra.SimpleTap.AddOns;

namespace HelloAddOn
{
    /// <summary>
    /// A theme that shows the "Hello" text of SimpleTap's string table.
    /// </summary>
    public class HelloTheme : IPluggableTheme
    {
        /// <summary>
        /// The theme's user control, made by Initialize.
        /// </summary>
        public UserControl ThemeUI { get; private set; }

        /// <summary>
        /// Makes the theme's user control.
        /// </summary>
        public bool Initialize(IAddOnHost host, StringDictionary stringTable)
        {
            // StringDictionary keys ignore case, and a missing "Hello" key gives null, which
            // leaves the text empty.
            this.ThemeUI = new UserControl { Content = new TextBlock { Text = stringTable["Hello"] } };
            return true;
        }

        /// <summary>
        /// Lets go of the theme's user control.
        /// </summary>
        public void Uninitialize()
        {
            // After this, ThemeUI is null until Initialize runs again.
            this.ThemeUI = null;
        }
    }
}
