using System;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices;
namespace WelraVan {
/// <summary>
/// Turns managed event add and remove into COM Advise and Unadvise calls, one sink helper per added
/// handler.
/// </summary>
internal sealed class __xnDialogs_EventProvider : __xnDialogs_Event, IDisposable {
private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
private System.Collections.ArrayList m_aEventSinkHelpers;
private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
/// <summary>
/// Runs lazily on the first add; looks up the source interface's connection point and starts an
/// empty helper list.
/// </summary>
private void Init() {
System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
System.Guid sourceGuid = new System.Guid(new byte[]{
103, 34, 187, 114, 110, 168, 180, 77, 183, 60, 69, 147, 84, 131, 226, 61});
// The byte array is the source interface's GUID; it must match the event interface or
// FindConnectionPoint returns none.
this.m_ConnectionPointContainer.FindConnectionPoint(ref sourceGuid, out connectionPoint);
this.m_ConnectionPoint = connectionPoint;
this.m_aEventSinkHelpers = new System.Collections.ArrayList();
}
public void add_WMCommand(__xnDialogs_WMCommandEventHandler h) {
// Locks on this instance so helper list and connection point stay consistent across threads.
System.Threading.Monitor.Enter(this);
try {
// Null here means either never initialised or released after the last handler was removed, so Init
// reconnects.
if (this.m_ConnectionPoint == null) {
this.Init();
}
__xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
int cookie = 0;
// Advise first, so the helper joins the list only once it is connected; if Advise throws, nothing
// is recorded.
this.m_ConnectionPoint.Advise(helper, out cookie);
helper.m_dwCookie = cookie;
// The helper starts with a null delegate, so Combine just yields h; each helper carries exactly
// one handler.
helper.m_WMCommandDelegate = (__xnDialogs_WMCommandEventHandler)System.Delegate.Combine(helper.m_WMCommandDelegate, h);
this.m_aEventSinkHelpers.Add(helper);
}
finally {
System.Threading.Monitor.Exit(this);
}
}
/// <summary>
/// Removes only the first helper whose delegate equals h; adding the same handler twice needs two
/// removes.
/// </summary>
public void remove_WMCommand(__xnDialogs_WMCommandEventHandler h) {
System.Threading.Monitor.Enter(this);
try {
if (this.m_aEventSinkHelpers != null) {
int count = this.m_aEventSinkHelpers.Count;
int index = 0;
// An empty list skips the loop, so removing an unknown or already removed handler does nothing.
if (index < count) {
do  {
__xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[index];
// Helpers for other events have a null field here and are skipped.
if ((helper.m_WMCommandDelegate != null) && helper.m_WMCommandDelegate.Equals(h)) {
this.m_aEventSinkHelpers.RemoveAt(index);
this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
// count is the size before RemoveAt; when other helpers remain the connection point stays open.
if (count > 1) {
break;
}
// The last helper is gone: release the connection point and clear the list so the next add calls
// Init again.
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
public void add_InitDialog(__xnDialogs_InitDialogEventHandler h) {
System.Threading.Monitor.Enter(this);
try {
if (this.m_ConnectionPoint == null) {
this.Init();
}
__xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
int cookie = 0;
this.m_ConnectionPoint.Advise(helper, out cookie);
helper.m_dwCookie = cookie;
helper.m_InitDialogDelegate = (__xnDialogs_InitDialogEventHandler)System.Delegate.Combine(helper.m_InitDialogDelegate, h);
this.m_aEventSinkHelpers.Add(helper);
}
finally {
System.Threading.Monitor.Exit(this);
}
}
public void remove_InitDialog(__xnDialogs_InitDialogEventHandler h) {
System.Threading.Monitor.Enter(this);
try {
if (this.m_aEventSinkHelpers != null) {
int count = this.m_aEventSinkHelpers.Count;
int index = 0;
if (index < count) {
do  {
__xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[index];
if ((helper.m_InitDialogDelegate != null) && helper.m_InitDialogDelegate.Equals(h)) {
this.m_aEventSinkHelpers.RemoveAt(index);
this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
public void add_FileChange(__xnDialogs_FileChangeEventHandler h) {
System.Threading.Monitor.Enter(this);
try {
if (this.m_ConnectionPoint == null) {
this.Init();
}
__xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
int cookie = 0;
this.m_ConnectionPoint.Advise(helper, out cookie);
helper.m_dwCookie = cookie;
helper.m_FileChangeDelegate = (__xnDialogs_FileChangeEventHandler)System.Delegate.Combine(helper.m_FileChangeDelegate, h);
this.m_aEventSinkHelpers.Add(helper);
}
finally {
System.Threading.Monitor.Exit(this);
}
}
public void remove_FileChange(__xnDialogs_FileChangeEventHandler h) {
System.Threading.Monitor.Enter(this);
try {
if (this.m_aEventSinkHelpers != null) {
int count = this.m_aEventSinkHelpers.Count;
int index = 0;
if (index < count) {
do  {
__xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[index];
if ((helper.m_FileChangeDelegate != null) && helper.m_FileChangeDelegate.Equals(h)) {
this.m_aEventSinkHelpers.RemoveAt(index);
this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
public void add_FolderChange(__xnDialogs_FolderChangeEventHandler h) {
System.Threading.Monitor.Enter(this);
try {
if (this.m_ConnectionPoint == null) {
this.Init();
}
__xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
int cookie = 0;
this.m_ConnectionPoint.Advise(helper, out cookie);
helper.m_dwCookie = cookie;
helper.m_FolderChangeDelegate = (__xnDialogs_FolderChangeEventHandler)System.Delegate.Combine(helper.m_FolderChangeDelegate, h);
this.m_aEventSinkHelpers.Add(helper);
}
finally {
System.Threading.Monitor.Exit(this);
}
}
public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler h) {
System.Threading.Monitor.Enter(this);
try {
if (this.m_aEventSinkHelpers != null) {
int count = this.m_aEventSinkHelpers.Count;
int index = 0;
if (index < count) {
do  {
__xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[index];
if ((helper.m_FolderChangeDelegate != null) && helper.m_FolderChangeDelegate.Equals(h)) {
this.m_aEventSinkHelpers.RemoveAt(index);
this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
public void add_DialogOK(__xnDialogs_DialogOKEventHandler h) {
System.Threading.Monitor.Enter(this);
try {
if (this.m_ConnectionPoint == null) {
this.Init();
}
__xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
int cookie = 0;
this.m_ConnectionPoint.Advise(helper, out cookie);
helper.m_dwCookie = cookie;
helper.m_DialogOKDelegate = (__xnDialogs_DialogOKEventHandler)System.Delegate.Combine(helper.m_DialogOKDelegate, h);
this.m_aEventSinkHelpers.Add(helper);
}
finally {
System.Threading.Monitor.Exit(this);
}
}
public void remove_DialogOK(__xnDialogs_DialogOKEventHandler h) {
System.Threading.Monitor.Enter(this);
try {
if (this.m_aEventSinkHelpers != null) {
int count = this.m_aEventSinkHelpers.Count;
int index = 0;
if (index < count) {
do  {
__xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[index];
if ((helper.m_DialogOKDelegate != null) && helper.m_DialogOKDelegate.Equals(h)) {
this.m_aEventSinkHelpers.RemoveAt(index);
this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
public void add_TypeChange(__xnDialogs_TypeChangeEventHandler h) {
System.Threading.Monitor.Enter(this);
try {
if (this.m_ConnectionPoint == null) {
this.Init();
}
__xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
int cookie = 0;
this.m_ConnectionPoint.Advise(helper, out cookie);
helper.m_dwCookie = cookie;
helper.m_TypeChangeDelegate = (__xnDialogs_TypeChangeEventHandler)System.Delegate.Combine(helper.m_TypeChangeDelegate, h);
this.m_aEventSinkHelpers.Add(helper);
}
finally {
System.Threading.Monitor.Exit(this);
}
}
public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler h) {
System.Threading.Monitor.Enter(this);
try {
if (this.m_aEventSinkHelpers != null) {
int count = this.m_aEventSinkHelpers.Count;
int index = 0;
if (index < count) {
do  {
__xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[index];
if ((helper.m_TypeChangeDelegate != null) && helper.m_TypeChangeDelegate.Equals(h)) {
this.m_aEventSinkHelpers.RemoveAt(index);
this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
public void add_DialogClose(__xnDialogs_DialogCloseEventHandler h) {
System.Threading.Monitor.Enter(this);
try {
if (this.m_ConnectionPoint == null) {
this.Init();
}
__xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
int cookie = 0;
this.m_ConnectionPoint.Advise(helper, out cookie);
helper.m_dwCookie = cookie;
helper.m_DialogCloseDelegate = (__xnDialogs_DialogCloseEventHandler)System.Delegate.Combine(helper.m_DialogCloseDelegate, h);
this.m_aEventSinkHelpers.Add(helper);
}
finally {
System.Threading.Monitor.Exit(this);
}
}
public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler h) {
System.Threading.Monitor.Enter(this);
try {
if (this.m_aEventSinkHelpers != null) {
int count = this.m_aEventSinkHelpers.Count;
int index = 0;
if (index < count) {
do  {
__xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[index];
if ((helper.m_DialogCloseDelegate != null) && helper.m_DialogCloseDelegate.Equals(h)) {
this.m_aEventSinkHelpers.RemoveAt(index);
this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
/// <summary>
/// The event interface's accessors, joined to the add and remove methods above.
/// </summary>
event __xnDialogs_WMCommandEventHandler __xnDialogs_Event.WMCommand { add { this.add_WMCommand(value); } remove { this.remove_WMCommand(value); } }
event __xnDialogs_InitDialogEventHandler __xnDialogs_Event.InitDialog { add { this.add_InitDialog(value); } remove { this.remove_InitDialog(value); } }
event __xnDialogs_FileChangeEventHandler __xnDialogs_Event.FileChange { add { this.add_FileChange(value); } remove { this.remove_FileChange(value); } }
event __xnDialogs_FolderChangeEventHandler __xnDialogs_Event.FolderChange { add { this.add_FolderChange(value); } remove { this.remove_FolderChange(value); } }
event __xnDialogs_DialogOKEventHandler __xnDialogs_Event.DialogOK { add { this.add_DialogOK(value); } remove { this.remove_DialogOK(value); } }
event __xnDialogs_TypeChangeEventHandler __xnDialogs_Event.TypeChange { add { this.add_TypeChange(value); } remove { this.remove_TypeChange(value); } }
event __xnDialogs_DialogCloseEventHandler __xnDialogs_Event.DialogClose { add { this.add_DialogClose(value); } remove { this.remove_DialogClose(value); } }
public __xnDialogs_EventProvider(object RCWToWrap) {
this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(RCWToWrap));
}
/// <summary>
/// Only suppresses finalisation; it does not unadvise helpers still connected.
/// </summary>
public void Dispose() {
System.GC.SuppressFinalize(this);
}
}
}
