using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace WelraVan {
/// <summary>
/// Dispatch-only source interface; the DispIds 1 to 7 must stay in sync with the native event
/// numbering.
/// </summary>
[Guid("72BB2267-A86E-4DB4-B73C-45935483E23D")]
[ComImport()]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface __xnDialogs {
[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
[DispId(1)]
void WMCommand(
[In()]
int hDlg,
[In()]
[Out()]
ref int wParam,
[In()]
[Out()]
ref int lParam);
[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
[DispId(2)]
void InitDialog(
[In()]
int hDlg);
[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
[DispId(3)]
void FileChange(
[In()]
int hDlg);
[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
[DispId(4)]
void FolderChange(
[In()]
int hDlg);
/// <summary>
/// In/out ref lets the event sink report cancellation back to the dialog.
/// </summary>
[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
[DispId(5)]
void DialogOK(
[In()]
[Out()]
ref bool bCancel);
[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
[DispId(6)]
void TypeChange(
[In()]
int hDlg);
[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
[DispId(7)]
void DialogClose();
}
}
