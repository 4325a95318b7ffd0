using System.Runtime.InteropServices;
namespace WelraVan {
/// <summary>
/// Raised with the dialog handle as an int.
/// </summary>
[ComVisible(false)]
public delegate void __xnDialogs_InitDialogEventHandler(
[In()]
int hDlg);
}
