/*
 * Declares managed bindings for a COM time-survey component and a connection-point bridge that
 * delivers its ChangeRilRight event to .NET delegates. The [ComImport] interfaces have no managed
 * bodies: each call is forwarded by the runtime to the COM object, marshaling strings as BSTRs and
 * interfaces as COM pointers. Several operations on _cptTimeSurvey return a cptTimeSurveyErrs
 * collection that can be enumerated from .NET. On the event side, __cptTimeSurveyQty_EventProvider
 * finds the source's connection point the first time a handler is added. It then registers one
 * __cptTimeSurveyQty_SinkHelper per handler and keeps each helper's Advise cookie so that a later
 * remove can Unadvise exactly that sink.
 */
namespace ConceptComTimeSurvey {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    using ZenrorioComDatabase;

    /// <summary>
    /// A dual interface identified by its Guid, so the runtime binds members by vtable slot.
    /// Reordering or inserting members in any dual interface here changes which COM method each
    /// call reaches.
    /// </summary>
    [ComImport, Guid("5EE1AA80-B6BE-4B86-A1CB-C73343B03C67"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyErrs : IEnumerable {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the COM
        /// IEnumVARIANT in an IEnumerator, so a foreach over a returned error collection works
        /// directly from .NET.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("8EE421B6-7610-46CD-8068-02712F7A1078"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyDet {
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetSurveyID();
    }

    /// <summary>
    /// get_Details and set_Details share DispId 0x68000000, which makes them the get and put halves
    /// of one COM property. The set_Details object is passed by reference, so the callee may
    /// replace the caller's variable.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("389CCE98-22C3-4867-81AF-71D5CCB8C1E4")]
    public interface _cptTimeSurveyObj {
        /// <summary>
        /// SpecialName with an int argument makes RuleKey an indexed property read. The string
        /// comes back as a BSTR that the marshaler turns into a managed string.
        /// </summary>
        [DispId(0x68000002), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string get_RuleKey([In] int lIndex);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x68000000), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        cptTimeSurveyDets get_Details();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68000000)]
        void set_Details([In, MarshalAs(UnmanagedType.Interface), Out] ref cptTimeSurveyDets objDetails);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000f)]
        void ResetSurveyID();
    }

    /// <summary>
    /// ComConversionLoss marks that some type information from the type library could not be fully
    /// expressed in this metadata.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComConversionLoss, Guid("47C0A443-8525-4F6D-A1A1-20648C51416A")]
    public interface _cptTimeSurvey {
        [DispId(0x68000000), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TimeError([In] int lIndex);
        /// <summary>
        /// NewSession returns an int that callers pass as lSessionId to NewSurvey, whose result is
        /// the lSurveyId taken by GetParam, SetParam, CheckSurvey, WriteSurvey and the other survey
        /// calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        int NewSession([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [MarshalAs(UnmanagedType.BStr), In] string sUser);
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int NewSurvey([In] int lSessionId, [MarshalAs(UnmanagedType.BStr), In] string sCause);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)][return: MarshalAs(UnmanagedType.BStr)]
        string GetParam([In] int lSurveyId, [In, MarshalAs(UnmanagedType.BStr)] string sCode);
        /// <summary>
        /// sUser is [In, Out] by reference, so the callee can overwrite the caller's string.
        /// bRefreshOnly is optional, and omitting it passes false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        int SetParam([In] int lSurveyId, [In, MarshalAs(UnmanagedType.BStr)] string sCode, [MarshalAs(UnmanagedType.BStr), In] string sValue, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sUser, [In, Optional] bool bRefreshOnly);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        bool CheckSurvey([In] int lSurveyId, [In] int lCheck = 0);
        /// <summary>
        /// Omitted optional arguments are supplied from their attributes: lCheck as 0,
        /// dtForcedDateTime from the DateTimeConstant tick value, and sForcedTerminalName as an
        /// empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        int WriteSurvey([In] int lSurveyId, [Optional, In, DefaultParameterValue(0)] int lCheck, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dtForcedDateTime, [MarshalAs(UnmanagedType.BStr), In] string sForcedTerminalName = "");
        /// <summary>
        /// bUser is a by-reference in/out flag, so read it back after the call instead of assuming
        /// it keeps the value passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)]
        int AutomateSurvey([In] int lSurveyId, [Optional, In, DefaultParameterValue(false)] bool bForce, [Out, In, Optional, DefaultParameterValue(false)] ref bool bUser);
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DeautomateSurvey([In] int lSurveyId);
        /// <summary>
        /// lRilTempId is passed by reference and may be updated by the callee. bIstantBalance
        /// defaults to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000f)]
        bool FinalizeSurvey([In] int lSurveyId, [In, Out] ref int lRilTempId, [In] bool bIstantBalance = false);
        /// <summary>
        /// Each optional flag falls back to its DefaultParameterValue when omitted, and lNestingID
        /// falls back to 0. bTerminaForzatamente is by reference and may be changed by the callee.
        /// The errors come back as an enumerable cptTimeSurveyErrs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)][return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Time([In] int lProdSheetId, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, Optional] int lNestingID, [Optional, In, DefaultParameterValue(false)] bool bUseBalanceServer, [Optional, In, DefaultParameterValue(true)] bool bUpdateLavorazioni, [Optional, In, DefaultParameterValue(true)] bool bUpdateComponent, [Optional, In, DefaultParameterValue(true)] bool bUpdatePrezzi, [Optional, In, DefaultParameterValue(true)] bool bUpdateCosti, [Optional, In, DefaultParameterValue(false)] bool bIgnoraLavEsterne, [Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In] string sListinoVen, [In, Out, Optional, DefaultParameterValue(false)] ref bool bTerminaForzatamente);
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Presence([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In] string sEmployee, [DateTimeConstant(599264352000000000L), Optional, In] DateTime dateStart, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dateEnd);
        /// <summary>
        /// objSurveyObject is passed by reference as a COM interface, so the caller's variable may
        /// point to a different object afterwards. iRollBack defaults to eRollBackOnError.
        /// </summary>
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Time([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030014)]
        int WriteAndCheck_Operation([In, MarshalAs(UnmanagedType.Interface), Out] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        /// <summary>
        /// objRecords is marshaled as IDispatch and by reference, so any COM automation object can
        /// be passed in and the callee may replace it.
        /// </summary>
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs DeleteAndCheck_Time([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In] int lSurveyId, [In, Optional] bool bUseBalanceServer, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        /// <summary>
        /// Only the arguments up to dateSurvey are required. Omitted optional values default to
        /// eRollBackOnError, 0, a null string or the DateTimeConstant date.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030018)][return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Presence([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In, MarshalAs(UnmanagedType.BStr)] string sEmployee, [MarshalAs(UnmanagedType.BStr), In] string sCause, [In] DateTime dateSurvey, [Optional, In, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack, [Optional, In] int lID, [Optional, In] int lSeconds, [MarshalAs(UnmanagedType.BStr), Optional, In] string sJustification, [DateTimeConstant(599264352000000000L), Optional, In] DateTime dateCheckStart, [DateTimeConstant(599264352000000000L), Optional, In] DateTime dateCheckEnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030019)]
        int DeleteAndCheck_Presence([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In, MarshalAs(UnmanagedType.BStr)] string sWhere, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        [DispId(0x6003001a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateTimeSheet([MarshalAs(UnmanagedType.BStr), In] string sFirm, [MarshalAs(UnmanagedType.BStr), In] string sEmployee, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dtStart, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dtEnd, [In] bool bRebuildAll = false);
        /// <summary>
        /// lNestingID and bNestingExist are in/out references, so callers read them back after the
        /// call. When iProductionSheetMode is omitted it is eSurveyModeProduction.
        /// </summary>
        [DispId(0x6003001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        string IsProductionSheetSurveyable([In] int lProductionSheetId, [In] xn_eTimeSurveyProductionSheets iProductionSheetType, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [Optional, In, DefaultParameterValue(false)] bool bCheckQuantity, [Out, In, Optional] ref int lNestingID, [Optional, Out, In] ref bool bNestingExist, [In] xn_eTimeSurveyModes iProductionSheetMode = xn_eTimeSurveyModes.eSurveyModeProduction);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001c)]
        bool ExportCamSheets([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [MarshalAs(UnmanagedType.BStr), In] string sSheetCode = "");
        /// <summary>
        /// bAddSpaces is an optional in/out reference that defaults to true when omitted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6003002a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetTable([MarshalAs(UnmanagedType.BStr), In] string sTable, [MarshalAs(UnmanagedType.BStr), In] string sFirm, [Out, In, Optional, DefaultParameterValue(true)] ref bool bAddSpaces);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("8D624097-18C5-4424-AF19-6AB164115AAC")]
    public interface _cptTimeSurveyQty {
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RestoreOriginal();
    }

    /// <summary>
    /// InterfaceIsIDispatch means the COM source calls this sink through IDispatch::Invoke, so the
    /// DispId, not member order, selects the handler.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("A82A576F-3ED6-41D8-A5C5-5BEFA052A46D"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __cptTimeSurveyQty {
        /// <summary>
        /// PreserveSig stops a failing HRESULT here from being turned into a managed exception.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChangeRilRight();
    }

    /// <summary>
    /// Handler signature for ChangeRilRight: no arguments and no return value. Callers register it
    /// through add_ChangeRilRight.
    /// </summary>
    [ComVisible(false)]
    public delegate void __cptTimeSurveyQty_ChangeRilRightEventHandler();

    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the __cptTimeSurveyQty sink interface on this
    /// object. One instance is created per registered handler.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __cptTimeSurveyQty_SinkHelper : __cptTimeSurveyQty {
        internal __cptTimeSurveyQty_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ChangeRilRightDelegate = null;
        }

        /// <summary>
        /// Invoked by the COM source when it fires ChangeRilRight. The null check matters because
        /// the helper is advised before its delegate is assigned, so an event arriving in that gap
        /// is dropped instead of throwing.
        /// </summary>
        public void ChangeRilRight() {
            if (this.m_ChangeRilRightDelegate != null) {
                this.m_ChangeRilRightDelegate();
            }
        }

        /// <summary>
        /// The single handler this sink forwards to. remove_ChangeRilRight matches on this delegate
        /// with Equals.
        /// </summary>
        public __cptTimeSurveyQty_ChangeRilRightEventHandler m_ChangeRilRightDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise, and the only value Unadvise accepts to
        /// detach this sink.
        /// </summary>
        public int m_dwCookie;
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("5388DB28-8D39-48D7-854C-F359FB22AA5D")]
    public interface _cptTimeSurveyDets {
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Initialize([Out, In, MarshalAs(UnmanagedType.Interface)] ref xnConnection objConnection, [MarshalAs(UnmanagedType.BStr), In] string sFirm, [In] int lProdSheet, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In, Optional] int lSurveyId);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RestoreOriginalQuantities([In] bool bRestoreChildren = true);
    }

    internal sealed partial class __cptTimeSurveyQty_EventProvider : __cptTimeSurveyQty_Event, IDisposable {
        /// <summary>
        /// The cast throws InvalidCastException if the object is not a connection point container.
        /// Lookup of the actual connection point waits until the first handler is added.
        /// </summary>
        public __cptTimeSurveyQty_EventProvider(object RefObject) {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RefObject;
        }

        /// <summary>
        /// Holds the lock on this provider, so concurrent adds and removes cannot corrupt the
        /// helper list or the lazily created connection point.
        /// </summary>
        public void add_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler handler) {
            Monitor.Enter(this);
            try {
                // A null connection point means either nothing has been added yet or the last
                // handler was removed. Init sets up both the connection point and a fresh list.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                // Each add creates a separate sink with its own cookie, so adding the same
                // delegate twice produces two independent subscriptions.
                __cptTimeSurveyQty_SinkHelper helper = new __cptTimeSurveyQty_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is never stored and the lock is released in the
                // finally block.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ChangeRilRightDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs Finalize directly and then suppresses finalization, so the garbage collector does
        /// not run it a second time for this object.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called only under the lock from add_ChangeRilRight. It must run before any Advise,
        /// because it creates both m_ConnectionPoint and m_aEventSinkHelpers.
        /// </summary>
        private void Init() {
            IConnectionPoint point;
            Guid guid = new Guid(new byte[] { 0x6f, 0x57, 0x2a, 0xa8, 0xd6, 0x3e, 0xd8, 0x41, 0xa5, 0xc5, 0x5b, 0xef, 0xa0, 0x52, 0xa4, 0x6d });
            // FindConnectionPoint looks up the outgoing interface identified by this Guid. If the
            // source does not expose it, the COM call fails and the add does not complete.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Detaches the first sink whose delegate equals the handler, then returns. A handler added
        /// twice needs two removes, and an unknown handler or an empty provider is ignored.
        /// </summary>
        public void remove_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    // count is read before any removal, so count == 1 below means the list held
                    // only the helper just removed.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        __cptTimeSurveyQty_SinkHelper helper = (__cptTimeSurveyQty_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ChangeRilRightDelegate != null) && helper.m_ChangeRilRightDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The helper is taken out of the list before Unadvise, so if Unadvise
                            // throws the helper is already gone from the list.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with a single handler, count is 1, so the connection point
                            // is released and both fields are set to null. The next add then runs
                            // Init again.
                            if (count == 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Returning right after the removal also keeps the loop from reading
                            // an index that RemoveAt has shifted.
                            return;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Holds __cptTimeSurveyQty_SinkHelper instances in the order they were added. It is null
        /// before the first add and after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Created lazily by Init and released with Marshal.ReleaseComObject once no sinks remain.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        private IConnectionPointContainer m_ConnectionPointContainer;
    }
}
