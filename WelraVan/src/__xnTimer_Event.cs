using System;
using System.Runtime.InteropServices;
namespace WelraVan {
/// <summary>
/// Managed event interface of the __xnTimer source, served by the timer event provider.
/// </summary>
[ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
[ComVisible(false)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public interface __xnTimer_Event {
event __xnTimer_OnTimerEventHandler OnTimer;
}
}
