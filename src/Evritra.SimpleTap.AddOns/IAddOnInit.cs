using System.Collections.Specialized;

namespace Evritra.SimpleTap.AddOns
{
    /// <summary>
    /// Base for a plugin that will show up within SimpleTap's user
    /// interface.
    /// </summary>
    public interface IAddOnInit
    {
        /// <summary>
        /// SimpleTap will call this method when it's ready to use a 
        /// plugin.
        /// </summary>
        /// <param name="host">
        /// A handle to the "host" -- SimpleTap itself -- that the plugin
        /// can use to determine what's going on with SimpleTap's own user
        /// interface, for example, telling tiles when they are going to be
        /// unmapped/remapped.
        /// </param>
        /// <param name="stringTable">
        /// A string table provided by SimpleTap.
        /// </param>
        /// <returns>
        /// True if the plugin is ready for use, false if otherwise.
        /// </returns>
        bool Initialize(IAddOnHost host, StringDictionary stringTable);

        /// <summary>
        /// SimpleTap will call this method when the plugin is going to be
        /// removed from the system.
        /// </summary>
        void Uninitialize();
    }
}
