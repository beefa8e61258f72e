// Stand-in for the CSCore library (not served by the package registry), written for this program.
using System;

namespace CSCore.Win32
{
    /// <summary>Identifies a property of a property store: format id plus property id (PROPERTYKEY).</summary>
    public struct PropertyKey
    {
        public Guid ID;
        public int PropertyID;

        public PropertyKey(Guid id, int propertyID)
        {
            ID = id;
            PropertyID = propertyID;
        }
    }
}
