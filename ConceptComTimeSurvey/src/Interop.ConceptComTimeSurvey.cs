/*
 * Declares managed bindings for a set of COM time-survey components and connects one COM event,
 * ChangeRilRight, to .NET delegates. The event provider is built from an object that implements
 * IConnectionPointContainer. On the first subscription it finds the connection point for the
 * __cptTimeSurveyQty source interface, then registers one sink helper per subscribed delegate
 * through Advise. The COM source calls ChangeRilRight on each sink, and the sink forwards the call
 * to its stored delegate. Removing the last subscriber unadvises it, releases the connection point
 * and clears the list, so a later subscription calls Init again.
 */
namespace ConceptComTimeSurvey
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using ZenrorioComDatabase;
    /// <summary>
    /// Outgoing source interface that is dispatch-only: the COM object raises the event through
    /// IDispatch::Invoke with DispId 1 instead of a vtable call. Its GUID is also the key that Init
    /// passes to FindConnectionPoint.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("74AC5F44-0416-4432-93AC-6666838F32E1")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface __cptTimeSurveyQty
    {
        /// <summary>
        /// DispId 1 must match the id the COM source fires for this event, or the sink's method is
        /// never reached.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void ChangeRilRight();
    }
    /// <summary>
    /// Has the same parameterless signature as ChangeRilRight, so a sink can invoke it directly.
    /// ComVisible(false) keeps the delegate type out of what COM sees.
    /// </summary>
    [ComVisible(false)]
    public delegate void __cptTimeSurveyQty_ChangeRilRightEventHandler();
    /// <summary>
    /// One instance is created per subscribed delegate. ClassInterfaceType.None means COM sees only
    /// the implemented source interface, not a generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __cptTimeSurveyQty_SinkHelper : __cptTimeSurveyQty
    {
        /// <summary>
        /// Set only after Advise has succeeded. remove_ChangeRilRight compares it with Equals,
        /// which for delegates matches on the same target and method.
        /// </summary>
        public __cptTimeSurveyQty_ChangeRilRightEventHandler m_ChangeRilRightDelegate;
        /// <summary>
        /// Filled by IConnectionPoint.Advise through an out argument and later passed to Unadvise
        /// to detach exactly this sink.
        /// </summary>
        public int m_dwCookie;

        internal __cptTimeSurveyQty_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ChangeRilRightDelegate = null;
        }

        /// <summary>
        /// Entry point that the COM source calls when it fires the event. It does nothing when no
        /// delegate is attached.
        /// </summary>
        public void ChangeRilRight()
        {
            // A call can arrive between Advise and the assignment of the delegate in
            // add_ChangeRilRight. This check turns such a call into a no-op instead of a
            // NullReferenceException.
            if (this.m_ChangeRilRightDelegate != null)
            {
                this.m_ChangeRilRightDelegate();
            }
        }
    }
    internal sealed partial class __cptTimeSurveyQty_EventProvider : __cptTimeSurveyQty_Event, IDisposable
    {
        /// <summary>
        /// Holds every live sink helper in subscription order. It is null until the first
        /// subscription and is set back to null after the last one is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Stays null until Init runs; add_ChangeRilRight tests it to decide whether to initialize.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// The cast throws InvalidCastException when the object does not implement
        /// IConnectionPointContainer. Nothing is connected until the first handler is added.
        /// </summary>
        public __cptTimeSurveyQty_EventProvider(object pointContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) pointContainer;
        }

        /// <summary>
        /// Backs the add accessor of the event. Each call adds a separate sink, so adding the same
        /// delegate twice gives two Advise registrations and two invocations per fire.
        /// </summary>
        public void add_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler value)
        {
            // Locking on the provider makes add and remove run one at a time, so the list and the
            // connection point change together.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __cptTimeSurveyQty_SinkHelper item = new __cptTimeSurveyQty_SinkHelper();
                // Advise is called before the delegate is stored and before the item joins the
                // list. If Advise throws, no helper is recorded and the list stays unchanged.
                this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
                item.m_ChangeRilRightDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Runs the class's Finalize cleanup directly, then suppresses finalization so the garbage
        /// collector does not run the same cleanup a second time.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Looks up the connection point by the GUID of __cptTimeSurveyQty, so only sinks for that
        /// interface are advised. It also creates a fresh, empty list.
        /// </summary>
        private void Init()
        {
            Guid riid = typeof(__cptTimeSurveyQty).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Backs the remove accessor. Only the first helper whose delegate equals value is removed;
        /// a delegate that is not found, or a list that is already null, leaves everything
        /// unchanged.
        /// </summary>
        public void remove_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before any removal, so it still includes the helper about to
                    // be removed.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            __cptTimeSurveyQty_SinkHelper helper = (__cptTimeSurveyQty_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_ChangeRilRightDelegate != null) && helper.m_ChangeRilRightDelegate.Equals(value))
                            {
                                // The helper leaves the list before Unadvise is called. If
                                // Unadvise throws, the helper is already gone from the list.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Because count was read before RemoveAt, count <= 1 means the
                                // list just became empty. Example: with one subscriber, count is
                                // 1, so this branch releases the connection point and the next add
                                // re-runs Init.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stops after the first match. With duplicate subscriptions of the
                                // same delegate, one remove detaches only one of them.
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Dual interface of the main survey component: members can be reached through the vtable or by
    /// DispId through IDispatch. Parameters marked Optional with DefaultParameterValue can be left
    /// out by callers, and those defaults are what the COM side receives.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden), ComImport, Guid("1D281BA2-974D-4567-B3CC-8B2D0C5EE79F"), ComConversionLoss]
    public interface _cptTimeSurvey
    {
        /// <summary>
        /// Indexed property getter, marked SpecialName, that returns a BSTR for the given lIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TimeError([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        int NewSession([MarshalAs(UnmanagedType.BStr), In] string sFirm, [MarshalAs(UnmanagedType.BStr), In] string sUser);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        int NewSurvey([In] int lSessionId, [MarshalAs(UnmanagedType.BStr), In] string sCause);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetParam([In] int lSurveyId, [MarshalAs(UnmanagedType.BStr), In] string sCode);
        /// <summary>
        /// sUser is passed by reference as a BSTR, so the COM method can replace the caller's
        /// string. bRefreshOnly is optional and has no stated default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        int SetParam([In] int lSurveyId, [MarshalAs(UnmanagedType.BStr), In] string sCode, [MarshalAs(UnmanagedType.BStr), In] string sValue, [MarshalAs(UnmanagedType.BStr), In, Out] ref string sUser, [Optional, In] bool bRefreshOnly);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        bool CheckSurvey([In] int lSurveyId, [Optional, DefaultParameterValue(0), In] int lCheck);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        int WriteSurvey([In] int lSurveyId, [Optional, DefaultParameterValue(0), In] int lCheck, [Optional, DateTimeConstant(599264352000000000L), In] DateTime dtForcedDateTime, [Optional, MarshalAs(UnmanagedType.BStr), In, DefaultParameterValue("")] string sForcedTerminalName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        int AutomateSurvey([In] int lSurveyId, [Optional, DefaultParameterValue(false), In] bool bForce, [Optional, DefaultParameterValue(false), In, Out] ref bool bUser);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        int DeautomateSurvey([In] int lSurveyId);
        /// <summary>
        /// lRilTempId is in/out, so the caller's variable may hold a different value after the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        bool FinalizeSurvey([In] int lSurveyId, [In, Out] ref int lRilTempId, [Optional, In, DefaultParameterValue(false)] bool bIstantBalance);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Time([In] int lProdSheetId, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [MarshalAs(UnmanagedType.BStr), In] string sFirm, [Optional, In, DefaultParameterValue(0)] int lNestingID, [Optional, In, DefaultParameterValue(false)] bool bUseBalanceServer, [Optional, In, DefaultParameterValue(true)] bool bUpdateLavorazioni, [In, DefaultParameterValue(true), Optional] bool bUpdateComponent, [In, Optional, DefaultParameterValue(true)] bool bUpdatePrezzi, [In, Optional, DefaultParameterValue(true)] bool bUpdateCosti, [Optional, In, DefaultParameterValue(false)] bool bIgnoraLavEsterne, [Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In] string sListinoVen);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Presence([MarshalAs(UnmanagedType.BStr), In] string sFirm, [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string sEmployee, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dateStart, [DateTimeConstant(599264352000000000L), In, Optional] DateTime dateEnd);
        /// <summary>
        /// objSurveyObject is passed by reference, so the COM side can hand back a different survey
        /// object. If iRollBack is omitted, it defaults to eRollBackOnError.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Time([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [Optional, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError), In] xn_eWriteAndCheckRollBacks iRollBack);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        int WriteAndCheck_Operation([In, MarshalAs(UnmanagedType.Interface), Out] ref cptTimeSurveyObj objSurveyObject, [Optional, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError), In] xn_eWriteAndCheckRollBacks iRollBack);
        /// <summary>
        /// objRecords is marshaled as IDispatch in both directions, so any dispatch object can be
        /// passed in and a replacement can come back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs DeleteAndCheck_Time([MarshalAs(UnmanagedType.IDispatch), Out, In] ref object objRecords, [In] int lSurveyId, [Optional, In] bool bUseBalanceServer, [Optional, In, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Presence([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object objRecords, [In, MarshalAs(UnmanagedType.BStr)] string sEmployee, [In, MarshalAs(UnmanagedType.BStr)] string sCause, [In] DateTime dateSurvey, [Optional, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError), In] xn_eWriteAndCheckRollBacks iRollBack, [Optional, In] int lID, [Optional, In] int lSeconds, [Optional, In, MarshalAs(UnmanagedType.BStr)] string sJustification, [Optional, DateTimeConstant(599264352000000000L), In] DateTime dateCheckStart, [Optional, DateTimeConstant(599264352000000000L), In] DateTime dateCheckEnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030018)]
        int DeleteAndCheck_Presence([MarshalAs(UnmanagedType.IDispatch), In, Out] ref object objRecords, [MarshalAs(UnmanagedType.BStr), In] string sWhere, [Optional, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError), In] xn_eWriteAndCheckRollBacks iRollBack);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030019)]
        void UpdateTimeSheet([MarshalAs(UnmanagedType.BStr), In] string sFirm, [MarshalAs(UnmanagedType.BStr), In] string sEmployee, [Optional, DateTimeConstant(599264352000000000L), In] DateTime dtStart, [DateTimeConstant(599264352000000000L), Optional, In] DateTime dtEnd, [DefaultParameterValue(false), Optional, In] bool bRebuildAll);
        /// <summary>
        /// Returns a BSTR. lNestingID and bNestingExist are optional in/out references that the COM
        /// method can set for the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IsProductionSheetSurveyable([In] int lProductionSheetId, [In] xn_eTimeSurveyProductionSheets iProductionSheetType, [MarshalAs(UnmanagedType.BStr), In] string sFirm, [DefaultParameterValue(false), In, Optional] bool bCheckQuantity, [Optional, In, Out] ref int lNestingID, [Optional, In, Out] ref bool bNestingExist, [Optional, In, DefaultParameterValue(xn_eTimeSurveyModes.eSurveyModeProduction)] xn_eTimeSurveyModes iProductionSheetMode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001b)]
        bool ExportCamSheets([MarshalAs(UnmanagedType.BStr), In] string sFirm, [Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In] string sSheetCode);
        /// <summary>
        /// bAddSpaces is optional and passed by reference, with a default of true when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030029)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTable([MarshalAs(UnmanagedType.BStr), In] string sTable, [MarshalAs(UnmanagedType.BStr), In] string sFirm, [Optional, DefaultParameterValue(true), In, Out] ref bool bAddSpaces);
    }
    /// <summary>
    /// Dual interface for a single survey detail. It exposes only ResetSurveyID at DispId
    /// 0x6003000b.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden), ComImport, Guid("08E2E0DA-2C52-4F07-BF33-32E0DEE53B86")]
    public interface _cptTimeSurveyDet
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        void ResetSurveyID();
    }
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden), ComImport, Guid("D64107A1-A83E-4E4A-AD28-6ADECC7AA5F8")]
    public interface _cptTimeSurveyDets
    {
        /// <summary>
        /// objConnection is passed by reference, so the callee can replace the caller's connection
        /// object. lSurveyId defaults to 0 when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        bool Initialize([MarshalAs(UnmanagedType.Interface), In, Out] ref xnConnection objConnection, [MarshalAs(UnmanagedType.BStr), In] string sFirm, [In] int lProdSheet, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In, Optional, DefaultParameterValue(0)] int lSurveyId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        void RestoreOriginalQuantities([DefaultParameterValue(true), Optional, In] bool bRestoreChildren);
    }
    /// <summary>
    /// Error collection that can be enumerated with foreach.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden), Guid("2D5473CC-811B-4080-AE21-4AE11F6B18F5")]
    public interface _cptTimeSurveyErrs : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM id for a collection's _NewEnum. The custom marshaler wraps
        /// the returned IEnumVARIANT as an IEnumerator, which is what makes the collection usable
        /// from .NET enumeration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden), Guid("7E2BE6E0-3064-4FB5-9AC7-A18579AA95DD")]
    public interface _cptTimeSurveyObj
    {
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RuleKey([In] int lIndex);
        /// <summary>
        /// The getter and setter for Details share DispId 0x68030000, the normal pattern for a COM
        /// property get/put pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyDets get_Details();
        /// <summary>
        /// The setter takes its value by reference, so after the call the caller's variable may
        /// refer to what the COM side leaves in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030000)]
        void set_Details([In, MarshalAs(UnmanagedType.Interface), Out] ref cptTimeSurveyDets p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        void ResetSurveyID();
    }
    /// <summary>
    /// Dual interface of the quantity object, separate from the __cptTimeSurveyQty event source
    /// interface. It exposes only RestoreOriginal.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden), Guid("45FCDAB0-265F-4D36-987A-1F91F08CCDDE"), ComImport]
    public interface _cptTimeSurveyQty
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        void RestoreOriginal();
    }
}
