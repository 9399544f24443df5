namespace Evritra.SimpleTap.AddOns
{
    /// <summary>
    /// Positions on the perimeter of a tile, used as an anchor for
    /// positioning plugin user interface.
    /// </summary>
    public enum Position
    {
        /// <summary>
        /// No position.
        /// </summary>
        None,

        /// <summary>
        /// Implicit values run 1 to 12 from here; inserting or reordering members renumbers later
        /// ones.
        /// </summary>
        NorthLeft,
        NorthCenter,
        NorthRight,
        EastTop,
        EastCenter,
        EastBottom,
        SouthLeft, 
        SouthCenter,
        SouthRight,
        WestTop,
        WestCenter,
        WestBottom
    }
}
