// Stand-in for the CSCore library (not served by the package registry), written for this program.
using System;
using System.Collections;
using System.Collections.Generic;
using NA = NAudio.CoreAudioApi;

namespace CSCore.CoreAudioAPI
{
    /// <summary>The endpoints an enumeration found (IMMDeviceCollection).</summary>
    public class MMDeviceCollection : IEnumerable<MMDevice>
    {
        private readonly NA.MMDeviceCollection _collection;

        internal MMDeviceCollection(NA.MMDeviceCollection collection)
        {
            _collection = collection;
        }

        public IEnumerator<MMDevice> GetEnumerator()
        {
            int count = _collection.Count;
            for (int i = 0; i < count; i++)
                yield return new MMDevice(_collection[i]);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
