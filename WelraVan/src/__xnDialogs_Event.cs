using System;
using System.Runtime.InteropServices;
namespace WelraVan {
/// <summary>
/// Managed event interface of the __xnDialogs source; the runtime creates the event provider with
/// the COM object, and each add or remove becomes an Advise or Unadvise.
/// </summary>
[ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
[ComVisible(false)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public interface __xnDialogs_Event {
event __xnDialogs_WMCommandEventHandler WMCommand;
event __xnDialogs_InitDialogEventHandler InitDialog;
event __xnDialogs_FileChangeEventHandler FileChange;
event __xnDialogs_FolderChangeEventHandler FolderChange;
event __xnDialogs_DialogOKEventHandler DialogOK;
event __xnDialogs_TypeChangeEventHandler TypeChange;
event __xnDialogs_DialogCloseEventHandler DialogClose;
}
}
