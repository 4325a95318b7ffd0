using System.Runtime.InteropServices;
namespace WelraVan {
/// <summary>
/// hDlg arrives as a 32-bit int dialog handle.
/// </summary>
[ComVisible(false)]
public delegate void __xnDialogs_FileChangeEventHandler(
[In()]
int hDlg);
}
