// Stand-in for Microsoft.WindowsAPICodePack.Shell (not served by the package registry), written for this program.
using System;
using System.Runtime.InteropServices;

namespace Microsoft.WindowsAPICodePack.Shell.PropertySystem
{
    /// <summary>Names a property of the Windows property system: format id plus property id (PROPERTYKEY).</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct PropertyKey
    {
        private Guid _formatId;
        private int _propertyId;

        public PropertyKey(Guid formatId, int propertyId)
        {
            _formatId = formatId;
            _propertyId = propertyId;
        }

        public Guid FormatId
        {
            get { return _formatId; }
        }

        public int PropertyId
        {
            get { return _propertyId; }
        }
    }
}
