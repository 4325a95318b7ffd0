// Stand-in for the native COM component that raises the events; it is not that component. There
// is no COM here, so this builds a small COM object by hand: native vtables over managed delegates
// for IUnknown, IConnectionPointContainer and IConnectionPoint, serving one source interface id.
// Handed over through Marshal.GetObjectForIUnknown, it reaches the libraries as a real RCW. It
// raises an event as the component does through IDispatch::Invoke: by DispId, on every advised
// sink, with an argument array whose ref slots come back changed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Stubs {
    public sealed class ComEventSource {
        const int S_OK = 0;
        const int E_NOTIMPL = unchecked((int)0x80004001);
        const int E_NOINTERFACE = unchecked((int)0x80004002);
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
        static readonly Guid IID_IConnectionPointContainer = new Guid("B196B284-BAB4-101A-B69C-00AA00341D07");
        static readonly Guid IID_IConnectionPoint = new Guid("B196B286-BAB4-101A-B69C-00AA00341D07");

        [UnmanagedFunctionPointer(CallingConvention.StdCall)] delegate int QueryInterfaceSlot(IntPtr self, ref Guid iid, out IntPtr ppv);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)] delegate int RefCountSlot(IntPtr self);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)] delegate int NotImplementedSlot(IntPtr self, IntPtr arg);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)] delegate int FindConnectionPointSlot(IntPtr self, ref Guid iid, out IntPtr ppCP);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)] delegate int AdviseSlot(IntPtr self, IntPtr pUnkSink, out int pdwCookie);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)] delegate int UnadviseSlot(IntPtr self, int dwCookie);

        // The native code may call a slot until the process ends, so its delegate is never collected.
        static readonly List<Delegate> slots = new List<Delegate>();

        readonly Guid sourceId;
        readonly IntPtr connectionPoint;
        readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        int lastCookie;

        public ComEventSource(Guid sourceId) {
            this.sourceId = sourceId;
            NotImplementedSlot notImplemented = (self, arg) => E_NOTIMPL;
            connectionPoint = NewObject(IID_IConnectionPoint, notImplemented, notImplemented,
                (AdviseSlot)Advise, (UnadviseSlot)Unadvise, notImplemented);
            IntPtr container = NewObject(IID_IConnectionPointContainer, notImplemented,
                (FindConnectionPointSlot)FindConnectionPoint);
            ComObject = Marshal.GetObjectForIUnknown(container);
        }

        /// <summary>The component's object, as a COM caller gets it.</summary>
        public object ComObject { get; }

        public int AdvisedSinks {
            get { lock (sinks) return sinks.Count; }
        }

        /// <summary>
        /// Calls the method with this DispId on every advised sink's source interface; ref slots
        /// of args hold the sinks' values afterwards.
        /// </summary>
        public void Raise(int dispId, params object[] args) {
            object[] advised;
            lock (sinks) advised = sinks.Values.ToArray();
            foreach (object sink in advised) {
                Type source = sink.GetType().GetInterfaces().First(i => i.GUID == sourceId);
                source.GetMethods().First(m => m.GetCustomAttribute<DispIdAttribute>().Value == dispId).Invoke(sink, args);
            }
        }

        static IntPtr NewObject(Guid iid, params Delegate[] methods) {
            IntPtr obj = Marshal.AllocHGlobal(IntPtr.Size);
            IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * (3 + methods.Length));
            int references = 1;
            QueryInterfaceSlot queryInterface = (IntPtr self, ref Guid wanted, out IntPtr ppv) => {
                ppv = (wanted == IID_IUnknown || wanted == iid) ? self : IntPtr.Zero;
                if (ppv == IntPtr.Zero) {
                    return E_NOINTERFACE;
                }
                references++;
                return S_OK;
            };
            RefCountSlot addRef = self => ++references;
            RefCountSlot release = self => --references;
            Delegate[] all = new Delegate[] { queryInterface, addRef, release }.Concat(methods).ToArray();
            lock (slots) slots.AddRange(all);
            for (int i = 0; i < all.Length; i++) {
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(all[i]));
            }
            Marshal.WriteIntPtr(obj, vtable);
            return obj;
        }

        int FindConnectionPoint(IntPtr self, ref Guid iid, out IntPtr ppCP) {
            ppCP = iid == sourceId ? connectionPoint : IntPtr.Zero;
            if (ppCP == IntPtr.Zero) {
                return CONNECT_E_NOCONNECTION;
            }
            Marshal.AddRef(ppCP);
            return S_OK;
        }

        int Advise(IntPtr self, IntPtr pUnkSink, out int pdwCookie) {
            lock (sinks) {
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, Marshal.GetObjectForIUnknown(pUnkSink));
            }
            return S_OK;
        }

        int Unadvise(IntPtr self, int dwCookie) {
            lock (sinks) return sinks.Remove(dwCookie) ? S_OK : CONNECT_E_NOCONNECTION;
        }
    }
}
