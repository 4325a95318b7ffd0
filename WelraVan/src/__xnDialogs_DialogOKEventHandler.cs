using System.Runtime.InteropServices;
namespace WelraVan {
/// <summary>
/// Setting bCancel to true is returned to the native dialog.
/// </summary>
[ComVisible(false)]
public delegate void __xnDialogs_DialogOKEventHandler(
[In()]
[Out()]
ref bool bCancel);
}
