using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace msclr.interop
{
    internal class context_node_base
    {
        public static bool _Needs_Context = true;

        public context_node_base()
        {
        }
    }

    internal class NativeBlockHandle : context_node_base, IDisposable
    {
        private unsafe sbyte* _ptr;

        /// <summary>
        /// Copies the string into a native block and writes its pointer to *_to_object. The block
        /// stays valid only until this object is disposed or finalized.
        /// </summary>
        public unsafe NativeBlockHandle(sbyte** _to_object, string _from_object)
        {
            _ptr = (sbyte*)Marshal.StringToHGlobalAnsi(_from_object).ToPointer();
            *_to_object = _ptr;
        }

        ~NativeBlockHandle()
        {
            Dispose(false);
        }

        protected virtual unsafe void Dispose(bool disposing)
        {
            Module1.free(_ptr);
            _ptr = null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    internal class HGlobalUnicodeString : context_node_base, IDisposable
    {
        private IntPtr _ip;

        /// <summary>
        /// Writes the unmanaged pointer to *_to_object. That pointer stays valid only until this
        /// object is disposed or finalized.
        /// </summary>
        public unsafe HGlobalUnicodeString(char** _to_object, string _from_object)
        {
            _ip = Marshal.StringToHGlobalUni(_from_object);
            *_to_object = (char*)_ip.ToPointer();
        }

        ~HGlobalUnicodeString()
        {
            Dispose(false);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Zero guard, so a handle that never got a buffer, or was disposed already, frees
            // nothing.
            if (_ip != IntPtr.Zero)
                Marshal.FreeHGlobal(_ip);
            _ip = IntPtr.Zero;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Collection of native objects needed during marshalling
    /// </summary>
    internal class marshal_context : IDisposable
    {
        /// <summary>
        /// Holds the nodes whose buffers must outlive the native call; entries that are not
        /// IDisposable are skipped on cleanup.
        /// </summary>
        internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

        public marshal_context()
        {
        }

        /// <summary>
        /// Returns the string as a native string that lives as long as this context.
        /// </summary>
        public unsafe sbyte* marshal_as(string _from_object)
        {
            sbyte* ret;
            _clean_up_list.AddLast(new NativeBlockHandle(&ret, _from_object));
            return ret;
        }

        protected virtual void Dispose(bool disposing)
        {
            // Nodes are freed only on explicit Dispose. A context left undisposed relies on each
            // node's own finalizer.
            if (disposing)
            {
                foreach (object item in _clean_up_list)
                {
                    IDisposable disposable = item as IDisposable;
                    if (disposable != null)
                        disposable.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
