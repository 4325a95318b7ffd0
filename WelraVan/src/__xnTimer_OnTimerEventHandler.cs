using System.Runtime.InteropServices;
namespace WelraVan {
/// <summary>
/// Timer tick handler, no arguments.
/// </summary>
[ComVisible(false)]
public delegate void __xnTimer_OnTimerEventHandler();
}
