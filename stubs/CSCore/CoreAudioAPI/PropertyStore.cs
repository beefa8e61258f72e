// Stand-in for the CSCore library (not served by the package registry), written for this program.
// Reads NAudio's PropertyStore of an endpoint.
using System;
using System.Collections;
using System.Collections.Generic;
using CSCore.Win32;
using NA = NAudio.CoreAudioApi;

namespace CSCore.CoreAudioAPI
{
    /// <summary>The property store of an endpoint (IPropertyStore), enumerable as key/value pairs.</summary>
    public class PropertyStore : IEnumerable<KeyValuePair<PropertyKey, PropertyVariant>>
    {
        private readonly NA.PropertyStore _store;

        internal PropertyStore(NA.PropertyStore store)
        {
            _store = store;
        }

        public IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> GetEnumerator()
        {
            int count = _store.Count;
            for (int i = 0; i < count; i++)
            {
                NA.PropertyKey key = _store.Get(i);
                yield return new KeyValuePair<PropertyKey, PropertyVariant>(
                    new PropertyKey(key.formatId, key.propertyId),
                    new PropertyVariant(_store.GetValue(i)));
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
