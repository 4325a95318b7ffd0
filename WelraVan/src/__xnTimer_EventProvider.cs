using System;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices;
namespace WelraVan {
/// <summary>
/// Same pattern as the dialog provider: one advised sink helper per added OnTimer handler.
/// </summary>
internal sealed class __xnTimer_EventProvider : __xnTimer_Event, IDisposable {
private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
private System.Collections.ArrayList m_aEventSinkHelpers;
private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
private void Init() {
System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
// GUID bytes of the timer source interface, used to find its connection point.
System.Guid sourceGuid = new System.Guid(new byte[]{
217, 220, 18, 194, 207, 187, 17, 68, 133, 140, 249, 179, 58, 21, 1, 34});
this.m_ConnectionPointContainer.FindConnectionPoint(ref sourceGuid, out connectionPoint);
this.m_ConnectionPoint = connectionPoint;
this.m_aEventSinkHelpers = new System.Collections.ArrayList();
}
public void add_OnTimer(__xnTimer_OnTimerEventHandler h) {
System.Threading.Monitor.Enter(this);
try {
if (this.m_ConnectionPoint == null) {
this.Init();
}
__xnTimer_SinkHelper helper = new __xnTimer_SinkHelper();
int cookie = 0;
// Advise before adding to the list, so a failed Advise leaves no half-registered helper.
this.m_ConnectionPoint.Advise(helper, out cookie);
helper.m_dwCookie = cookie;
helper.m_OnTimerDelegate = (__xnTimer_OnTimerEventHandler)System.Delegate.Combine(helper.m_OnTimerDelegate, h);
this.m_aEventSinkHelpers.Add(helper);
}
finally {
System.Threading.Monitor.Exit(this);
}
}
public void remove_OnTimer(__xnTimer_OnTimerEventHandler h) {
System.Threading.Monitor.Enter(this);
try {
if (this.m_aEventSinkHelpers != null) {
int count = this.m_aEventSinkHelpers.Count;
int index = 0;
if (index < count) {
do  {
__xnTimer_SinkHelper helper = (__xnTimer_SinkHelper)this.m_aEventSinkHelpers[index];
// Matches the first helper whose delegate equals h; later duplicates stay until removed
// separately.
if ((helper.m_OnTimerDelegate != null) && helper.m_OnTimerDelegate.Equals(h)) {
this.m_aEventSinkHelpers.RemoveAt(index);
this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
// Only when this was the last helper is the connection point released and reset to null.
if (count > 1) {
break;
}
System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
this.m_ConnectionPoint = null;
this.m_aEventSinkHelpers = null;
break;
}
index = index + 1;
}
while (index < count);
}
}
}
finally {
System.Threading.Monitor.Exit(this);
}
}
event __xnTimer_OnTimerEventHandler __xnTimer_Event.OnTimer { add { this.add_OnTimer(value); } remove { this.remove_OnTimer(value); } }
public __xnTimer_EventProvider(object RCWToWrap) {
this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(RCWToWrap));
}
public void Dispose() {
// Does not disconnect any sinks; remove every handler to unadvise.
System.GC.SuppressFinalize(this);
}
}
}
