// Stand-in for the CSCore library (not served by the package registry), written for this program.
// The value is read from an NAudio PropVariant that came out of an endpoint's property store.
using System;
using System.Runtime.InteropServices;
using NAudio.CoreAudioApi.Interfaces;

namespace CSCore.Win32
{
    /// <summary>A value read from a property store (PROPVARIANT); a default instance is VT_EMPTY.</summary>
    public struct PropertyVariant : IDisposable
    {
        private PropVariant _variant;
        private bool _cleared;

        internal PropertyVariant(PropVariant variant)
        {
            _variant = variant;
        }

        /// <summary>The value as a managed object (string, Guid, number, bool, byte[] ...); null for VT_EMPTY.</summary>
        public object GetValue()
        {
            if (_cleared)
                throw new ObjectDisposedException(nameof(PropertyVariant));
            if (_variant.vt == 0) // VT_EMPTY
                return null;
            if (_variant.vt == 72) // VT_CLSID, e.g. an endpoint's container id
                return Marshal.PtrToStructure<Guid>(_variant.pointerValue);
            try
            {
                return _variant.Value;
            }
            catch (NotImplementedException)
            {
                // Types NAudio does not convert: PROPVARIANT shares VARIANT's layout for the
                // automation types, so let the runtime convert those.
                IntPtr native = Marshal.AllocHGlobal(Marshal.SizeOf<PropVariant>());
                try
                {
                    Marshal.StructureToPtr(_variant, native, false);
                    return Marshal.GetObjectForNativeVariant(native);
                }
                finally
                {
                    Marshal.FreeHGlobal(native);
                }
            }
        }

        public override string ToString()
        {
            object value = GetValue();
            return value == null ? string.Empty : value.ToString();
        }

        /// <summary>Frees the memory the variant points to (PropVariantClear).</summary>
        public void Dispose()
        {
            if (_cleared)
                return;
            _cleared = true;
            IntPtr native = Marshal.AllocHGlobal(Marshal.SizeOf<PropVariant>());
            try
            {
                Marshal.StructureToPtr(_variant, native, false);
                PropVariant.Clear(native);
            }
            finally
            {
                Marshal.FreeHGlobal(native);
            }
        }
    }
}
