using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace WelraVan {
/// <summary>
/// Dispatch-only timer source interface; OnTimer must keep DispId 1.
/// </summary>
[Guid("C212DCD9-BBCF-4411-858C-F9B33A150122")]
[ComImport()]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface __xnTimer {
[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
[DispId(1)]
void OnTimer();
}
}
