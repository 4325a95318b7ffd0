using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using ConceptComTimeSurvey;
using Stubs;
using WelraVan;
using Xunit;

public class EventsTests {
    // The event provider made from the interface's attribute, as the runtime does on Windows.
    static T EventsOf<T>(object comObject) {
        return (T)Activator.CreateInstance(typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, comObject);
    }

    [Fact]
    public void EachDialogEventReachesItsOwnHandler() {
        var source = new ComEventSource(typeof(__xnDialogs).GUID);
        var events = EventsOf<__xnDialogs_Event>(source.ComObject);
        var calls = new List<string>();
        events.WMCommand += (int hDlg, ref int wParam, ref int lParam) => calls.Add($"WMCommand {hDlg} {wParam} {lParam}");
        events.InitDialog += hDlg => calls.Add($"InitDialog {hDlg}");
        events.FileChange += hDlg => calls.Add($"FileChange {hDlg}");
        events.FolderChange += hDlg => calls.Add($"FolderChange {hDlg}");
        events.DialogOK += (ref bool bCancel) => calls.Add($"DialogOK {bCancel}");
        events.TypeChange += hDlg => calls.Add($"TypeChange {hDlg}");
        events.DialogClose += () => calls.Add("DialogClose");

        source.Raise(1, 10, 11, 12);
        source.Raise(2, 20);
        source.Raise(3, 30);
        source.Raise(4, 40);
        source.Raise(5, true);
        source.Raise(6, 60);
        source.Raise(7);

        Assert.Equal(new[] { "WMCommand 10 11 12", "InitDialog 20", "FileChange 30", "FolderChange 40",
            "DialogOK True", "TypeChange 60", "DialogClose" }, calls);
    }

    [Fact]
    public void TimerEventReachesItsHandler() {
        var source = new ComEventSource(typeof(__xnTimer).GUID);
        var events = EventsOf<__xnTimer_Event>(source.ComObject);
        int ticks = 0;
        events.OnTimer += () => ticks++;

        source.Raise(1);

        Assert.Equal(1, ticks);
    }

    [Fact]
    public void RefValuesFlowBackToTheComponent() {
        var source = new ComEventSource(typeof(__xnDialogs).GUID);
        var events = EventsOf<__xnDialogs_Event>(source.ComObject);
        events.WMCommand += (int hDlg, ref int wParam, ref int lParam) => { wParam = hDlg; lParam = wParam + 1; };
        events.DialogOK += (ref bool bCancel) => bCancel = true;
        object[] command = { 7, 0, 0 };
        object[] ok = { false };

        source.Raise(1, command);
        source.Raise(5, ok);

        Assert.Equal(new object[] { 7, 7, 8 }, command);
        Assert.Equal(true, ok[0]);
    }

    [Fact]
    public void EachAddAdvisesItsOwnSinkAndRemoveDropsOnlyOne() {
        var source = new ComEventSource(typeof(__xnDialogs).GUID);
        var events = EventsOf<__xnDialogs_Event>(source.ComObject);
        var calls = new List<string>();
        __xnDialogs_InitDialogEventHandler first = hDlg => calls.Add("first");
        __xnDialogs_InitDialogEventHandler second = hDlg => calls.Add("second");
        events.InitDialog += first;
        events.InitDialog += second;
        Assert.Equal(2, source.AdvisedSinks);

        events.InitDialog -= first;
        source.Raise(2, 1);

        Assert.Equal(1, source.AdvisedSinks);
        Assert.Equal(new[] { "second" }, calls);
    }

    [Fact]
    public void RemovingAHandlerNeverAddedDoesNothing() {
        var source = new ComEventSource(typeof(__xnDialogs).GUID);
        var events = EventsOf<__xnDialogs_Event>(source.ComObject);
        int inits = 0;
        events.InitDialog -= hDlg => { };
        events.InitDialog += hDlg => inits++;

        events.InitDialog -= hDlg => { };
        events.FileChange -= hDlg => { };
        source.Raise(2, 1);

        Assert.Equal(1, source.AdvisedSinks);
        Assert.Equal(1, inits);
    }

    [Fact]
    public void RemovingTheLastHandlerReleasesTheConnectionPointAndTheNextAddFindsItAgain() {
        var source = new ComEventSource(typeof(__xnDialogs).GUID);
        var events = EventsOf<__xnDialogs_Event>(source.ComObject);
        __xnDialogs_DialogCloseEventHandler handler = () => { };
        events.DialogClose += handler;
        events.DialogClose -= handler;
        Assert.Equal(0, source.AdvisedSinks);
        int closes = 0;

        events.DialogClose += () => closes++;
        source.Raise(7);

        Assert.Equal(1, source.AdvisedSinks);
        Assert.Equal(1, closes);
    }

    [Fact]
    public void AddThrowsAndRecordsNothingWhenTheSourceHasNoConnectionPoint() {
        var source = new ComEventSource(typeof(__xnDialogs).GUID);
        var events = EventsOf<__xnTimer_Event>(source.ComObject);
        __xnTimer_OnTimerEventHandler handler = () => { };

        Assert.Throws<COMException>(() => events.OnTimer += handler);
        events.OnTimer -= handler;

        Assert.Equal(0, source.AdvisedSinks);
    }

    [Fact]
    public void ChangeRilRightReachesEachHandlerAndDisposeUnadvisesEverySink() {
        var source = new ComEventSource(typeof(__cptTimeSurveyQty).GUID);
        var events = EventsOf<__cptTimeSurveyQty_Event>(source.ComObject);
        var calls = new List<string>();
        events.ChangeRilRight += () => calls.Add("first");
        events.ChangeRilRight += () => calls.Add("second");

        source.Raise(1);
        ((IDisposable)events).Dispose();
        source.Raise(1);

        Assert.Equal(new[] { "first", "second" }, calls);
        Assert.Equal(0, source.AdvisedSinks);
    }
}
