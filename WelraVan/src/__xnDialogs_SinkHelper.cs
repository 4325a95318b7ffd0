using System.Runtime.InteropServices;
namespace WelraVan {
/// <summary>
/// Sink object handed to the COM connection point; each dispatch method forwards to its delegate
/// field and does nothing when that field is null.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class __xnDialogs_SinkHelper : __xnDialogs {
public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;
public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;
public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;
public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;
public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;
public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;
public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;
/// <summary>
/// Cookie returned by Advise for this sink, needed later to Unadvise exactly this connection.
/// </summary>
public int m_dwCookie;
internal __xnDialogs_SinkHelper() {
m_dwCookie = 0;
m_WMCommandDelegate = null;
m_InitDialogDelegate = null;
m_FileChangeDelegate = null;
m_FolderChangeDelegate = null;
m_DialogOKDelegate = null;
m_TypeChangeDelegate = null;
m_DialogCloseDelegate = null;
}
/// <summary>
/// wParam and lParam are ref so a handler's changes flow back to the native caller.
/// </summary>
public void WMCommand(int hDlg, ref int wParam, ref int lParam) {
if (m_WMCommandDelegate != null) {
m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
}
}
public void InitDialog(int hDlg) {
if (m_InitDialogDelegate != null) {
m_InitDialogDelegate(hDlg);
}
}
public void FileChange(int hDlg) {
if (m_FileChangeDelegate != null) {
m_FileChangeDelegate(hDlg);
}
}
public void FolderChange(int hDlg) {
if (m_FolderChangeDelegate != null) {
m_FolderChangeDelegate(hDlg);
}
}
/// <summary>
/// A handler may set bCancel to true; the value goes back to the native dialog through the ref
/// parameter.
/// </summary>
public void DialogOK(ref bool bCancel) {
if (m_DialogOKDelegate != null) {
m_DialogOKDelegate(ref bCancel);
}
}
public void TypeChange(int hDlg) {
if (m_TypeChangeDelegate != null) {
m_TypeChangeDelegate(hDlg);
}
}
public void DialogClose() {
if (m_DialogCloseDelegate != null) {
m_DialogCloseDelegate();
}
}
}
}
