// Subscribes to the components' events as a .NET Framework program does, with the stand-in COM
// source from stubs/ raising them in place of the native components.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using ConceptComTimeSurvey;
using Stubs;
using WelraVan;

static class Program {
    // What the runtime does on Windows when a program casts a COM object to an event interface.
    static T EventsOf<T>(object comObject) {
        return (T)Activator.CreateInstance(typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, comObject);
    }

    static void Main() {
        var dialogs = new ComEventSource(typeof(__xnDialogs).GUID);
        var dialogEvents = EventsOf<__xnDialogs_Event>(dialogs.ComObject);
        __xnDialogs_InitDialogEventHandler onInit = hDlg => Console.WriteLine($"InitDialog: hDlg={hDlg}");
        __xnDialogs_WMCommandEventHandler onCommand = (int hDlg, ref int wParam, ref int lParam) => {
            Console.WriteLine($"WMCommand: hDlg={hDlg} wParam={wParam} lParam={lParam}");
            wParam = 0;
            lParam = -1;
        };
        __xnDialogs_DialogOKEventHandler onOK = (ref bool bCancel) => {
            Console.WriteLine($"DialogOK: bCancel={bCancel}, cancelling");
            bCancel = true;
        };
        __xnDialogs_DialogCloseEventHandler onClose = () => Console.WriteLine("DialogClose");
        dialogEvents.InitDialog += onInit;
        dialogEvents.WMCommand += onCommand;
        dialogEvents.DialogOK += onOK;
        dialogEvents.DialogClose += onClose;
        Console.WriteLine($"dialog sinks advised: {dialogs.AdvisedSinks}");

        dialogs.Raise(2, 0x1F40);
        object[] command = { 0x1F40, 273, 42 };
        dialogs.Raise(1, command);
        Console.WriteLine($"  back to the component: wParam={command[1]} lParam={command[2]}");
        object[] ok = { false };
        dialogs.Raise(5, ok);
        Console.WriteLine($"  back to the component: bCancel={ok[0]}");
        dialogs.Raise(7);

        dialogEvents.InitDialog -= onInit;
        dialogEvents.WMCommand -= onCommand;
        dialogEvents.DialogOK -= onOK;
        dialogEvents.DialogClose -= onClose;
        Console.WriteLine($"dialog sinks advised after removing the handlers: {dialogs.AdvisedSinks}");

        var timer = new ComEventSource(typeof(__xnTimer).GUID);
        var timerEvents = EventsOf<__xnTimer_Event>(timer.ComObject);
        int ticks = 0;
        __xnTimer_OnTimerEventHandler onTimer = () => Console.WriteLine($"OnTimer: tick {++ticks}");
        timerEvents.OnTimer += onTimer;
        timer.Raise(1);
        timer.Raise(1);
        timerEvents.OnTimer -= onTimer;
        Console.WriteLine($"timer sinks advised after removing the handler: {timer.AdvisedSinks}");

        var quantities = new ComEventSource(typeof(__cptTimeSurveyQty).GUID);
        var quantityEvents = EventsOf<__cptTimeSurveyQty_Event>(quantities.ComObject);
        quantityEvents.ChangeRilRight += () => Console.WriteLine("ChangeRilRight: first handler");
        quantityEvents.ChangeRilRight += () => Console.WriteLine("ChangeRilRight: second handler");
        quantities.Raise(1);
        ((IDisposable)quantityEvents).Dispose();
        Console.WriteLine($"time-survey sinks advised after Dispose: {quantities.AdvisedSinks}");
    }
}
