// Stand-in for the CSCore library (not served by the package registry), written for this program.
using System;

namespace CSCore.Win32
{
    /// <summary>
    /// Base of the Core Audio wrappers. QueryInterface asks the object for another of the
    /// interfaces the underlying COM object implements, as a wrapper of that type.
    /// </summary>
    public abstract class ComObject : IDisposable
    {
        private bool _disposed;

        /// <summary>Returns the wrapper of type T over the same COM object; InvalidCastException (E_NOINTERFACE) when the object does not implement it.</summary>
        public T QueryInterface<T>() where T : ComObject
        {
            ThrowIfDisposed();
            T result = QueryInterfaceCore(typeof(T)) as T;
            if (result == null)
                throw new InvalidCastException(GetType().Name + " does not implement " + typeof(T).Name + ".");
            return result;
        }

        /// <summary>Builds the wrapper for the requested type, or returns null when the object has no such interface.</summary>
        internal virtual ComObject QueryInterfaceCore(Type type)
        {
            return type.IsInstanceOfType(this) ? this : null;
        }

        protected void ThrowIfDisposed()
        {
            if (_disposed)
                throw new ObjectDisposedException(GetType().Name);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            if (_disposed)
                return;
            _disposed = true;
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
