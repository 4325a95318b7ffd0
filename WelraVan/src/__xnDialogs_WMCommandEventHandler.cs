using System.Runtime.InteropServices;
namespace WelraVan {
/// <summary>
/// wParam and lParam are in/out, so edits reach the native caller.
/// </summary>
[ComVisible(false)]
public delegate void __xnDialogs_WMCommandEventHandler(
[In()]
int hDlg,
[In()]
[Out()]
ref int wParam,
[In()]
[Out()]
ref int lParam);
}
