/*
 * Declares the COM interop surface of a time-survey component and bridges its one outgoing event
 * to .NET delegates. The imported interfaces carry no managed code: the runtime forwards each call
 * to the COM object, by DispId for the dispatch-only events interface and through declared member
 * order for the dual ones. For the event, __cptTimeSurveyQty_EventProvider wraps the source's
 * IConnectionPointContainer. Each subscription creates a __cptTimeSurveyQty_SinkHelper, advises it
 * on the connection point and keeps it in a list, so the source calls ChangeRilRight on every
 * advised helper, which invokes its stored delegate. Removal, Dispose and the finalizer unadvise
 * helpers by their cookies, each under a lock on the provider instance.
 */
namespace ConceptComTimeSurvey
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is produced for the helper, so COM sees it
    /// only through __cptTimeSurveyQty, the events interface the connection point calls; FHidden
    /// keeps it out of type-library browsing.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __cptTimeSurveyQty_SinkHelper : __cptTimeSurveyQty
    {
        /// <summary>
        /// Public so the event provider can assign it after Advise; it stays null until then.
        /// </summary>
        public __cptTimeSurveyQty_ChangeRilRightEventHandler m_ChangeRilRightDelegate;

        /// <summary>
        /// Holds the cookie returned by Advise. The value 0 is kept until the advise succeeds.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create a helper, as add_ChangeRilRight does
        /// once per subscription; the explicit zero and null match the field defaults and mark the
        /// helper as not yet advised and without a handler.
        /// </summary>
        internal __cptTimeSurveyQty_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ChangeRilRightDelegate = null;
        }

        /// <summary>
        /// Implements DispId 1 of __cptTimeSurveyQty. The source reaches it through IDispatch once
        /// per advised helper each time it raises the event, so a handler subscribed twice runs
        /// twice per event.
        /// </summary>
        public void ChangeRilRight()
        {
            // With no delegate attached the event is dropped without error, so the source never
            // sees a failure from an unset handler.
            if (this.m_ChangeRilRightDelegate != null)
            {
                // The delegate runs synchronously on the thread the COM call arrives on, and the
                // source's call does not return until it finishes; an exception thrown by the
                // handler is not caught here.
                this.m_ChangeRilRightDelegate();
                return;
            }
        }
    }

    internal sealed partial class __cptTimeSurveyQty_EventProvider : __cptTimeSurveyQty_Event, global::System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime. Init reads it each
        /// time a connection point is needed, which can be more than once when handlers are removed
        /// down to zero and then added again; neither remove_ChangeRilRight nor the finalizer
        /// releases it.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Helpers in subscription order, one per successful Advise. Add and remove keep this rule:
        /// whenever m_ConnectionPoint is non-null, this list is non-null too, which lets the
        /// finalizer test only the connection point before reading Count.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null before the first subscription and again after the last removal; add_ChangeRilRight
        /// treats null as the signal to call Init.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from add_ChangeRilRight while the provider lock is held, and only when
        /// m_ConnectionPoint is null, so it never overwrites a live connection point or a list that
        /// still holds advised helpers.
        /// </summary>
        private void Init()
        {
            // These sixteen bytes form the same identifier that the Guid attribute of
            // __cptTimeSurveyQty shows in string form; the two must stay equal.
            global::System.Guid eventsInterfaceId = new global::System.Guid(new byte[16]
            {
                205,
                240,
                0,
                123,
                178,
                9,
                3,
                74,
                185,
                114,
                171,
                161,
                204,
                122,
                159,
                143
            });
            // FindConnectionPoint asks the container for the source of the events interface whose
            // id is built above. If that interface is not supported, it fails with a COM error and
            // no list is created.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out this.m_ConnectionPoint);
            // The sink list is created only after the connection point has been found, so a
            // non-null list always comes with a live connection point.
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises one new sink, even when Handler is already subscribed, so duplicates
        /// are kept and counted separately. Example: adding A, B, then A again leaves the list as
        /// [A, B, A] with three distinct cookies, and each event reaches three sinks, running A
        /// twice.
        /// </summary>
        public void add_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler Handler)
        {
            // Locks on the provider instance so add and remove cannot interleave while the sink
            // list and connection point change.
            global::System.Threading.Monitor.Enter(this);
            // The try starts after Monitor.Enter, so the finally only exits a lock this thread
            // actually holds.
            try
            {
                // The connection point is looked up lazily on the first subscription, and again
                // after the last removal has released it.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                // If Advise throws, this helper never reaches the list and the exception leaves
                // through the finally, so the list holds only helpers that were advised and carry
                // a cookie from the connection point.
                __cptTimeSurveyQty_SinkHelper surveyQtySinkHelper = new __cptTimeSurveyQty_SinkHelper();
                // Advise registers one sink per handler, so the source calls ChangeRilRight on
                // each helper separately. The cookie it returns is the only key Unadvise accepts
                // later.
                this.m_ConnectionPoint.Advise(surveyQtySinkHelper, out surveyQtySinkHelper.m_dwCookie);
                // The delegate is set after Advise returns. If the source raises the event in
                // between, the helper sees a null delegate and ignores the call.
                surveyQtySinkHelper.m_ChangeRilRightDelegate = Handler;
                // Appended at the end; remove_ChangeRilRight scans from index 0, so among
                // duplicates the earliest subscription is removed first.
                this.m_aEventSinkHelpers.Add(surveyQtySinkHelper);
            }
            finally
            {
                // Runs on every path, including exceptions from Init or Advise, so a failed
                // subscription never leaves the provider locked.
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one occurrence of Handler: it finds the first helper whose delegate equals
        /// Handler, takes it out of the list, unadvises its cookie, and releases the connection
        /// point if that helper was the last. A Handler that was never added matches nothing, and
        /// the call changes no state.
        /// </summary>
        public void remove_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler Handler)
        {
            // Takes the same lock as add_ChangeRilRight, so the count read below stays valid for
            // the whole loop.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means no handler was ever added, or the last one was removed and
                // released, so removing is a no-op and Unadvise is never called on a released
                // point.
                if (this.m_aEventSinkHelpers == null)
                    return;
                // Example: with helpers [A, B, A], removing A stops at index 0 with count 3, so
                // the connection point is kept and [B, A] remains; removing B then stops at index
                // 0 with count 2; removing A last sees count 1 and releases the point.
                int count = this.m_aEventSinkHelpers.Count;
                // Matching uses Delegate.Equals, which compares method and target, so a new
                // delegate built from the same instance method and object matches the one added
                // earlier.
                for (int index = 0; index < count; ++index)
                {
                    // The cast holds because only add_ChangeRilRight fills the list, and it adds
                    // nothing but sink helpers.
                    __cptTimeSurveyQty_SinkHelper sinkHelper = (__cptTimeSurveyQty_SinkHelper)this.m_aEventSinkHelpers[index];
                    // Matches by delegate equality and removes only the first matching sink. A
                    // handler added twice needs two removals, and each removal drops one advise
                    // cookie.
                    if (sinkHelper.m_ChangeRilRightDelegate != null && sinkHelper.m_ChangeRilRightDelegate.Equals(Handler))
                    {
                        // Removes the helper before calling Unadvise, so the loop exits right
                        // after via break and never reads past the shortened list.
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        // Uses the cookie Advise stored in this helper, so exactly this sink is
                        // disconnected while the other helpers keep receiving events.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            // Releases the connection point only when the removed sink was the
                            // last one; count holds the size before RemoveAt, so a value of 1
                            // means the list is now empty.
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Clearing both fields lets a later add_ChangeRilRight run Init again,
                            // which looks up a fresh connection point and starts a new sink list.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        // For a helper that was not the last, the connection point and the
                        // shortened list stay in place for the remaining sinks.
                        break;
                    }
                }
            }
            finally
            {
                // Runs on every path, including the early return for a null list inside the try,
                // so the lock taken above is always released.
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Casts immediately, so a source object that does not implement IConnectionPointContainer
        /// throws InvalidCastException here, not on the first subscription.
        /// </summary>
        public __cptTimeSurveyQty_EventProvider(object objConnectionPointContainer)
        {
            // The cast result is all the provider keeps of the source object. No connection point
            // is looked up here, so a provider that never gets a handler makes no COM calls beyond
            // the QueryInterface the cast performs.
            this.m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objConnectionPointContainer;
        }

        /// <summary>
        /// Disconnects every remaining sink at once, without waiting for garbage collection to
        /// finalize the provider.
        /// </summary>
        public void Dispose()
        {
            // Runs this provider's finalizer through reflection, which unadvises every sink and
            // releases the connection point, and then suppresses finalization so it runs once.
            typeof(object).GetMethod("Finalize", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Without this, the garbage collector would later run the same cleanup again through
            // the finalizer.
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises each helper still in the list, in subscription order, then releases the
        /// connection point once. The whole body sits in one try, so the first failing call ends
        /// the cleanup quietly.
        /// </summary>
        ~__cptTimeSurveyQty_EventProvider()
        {
            // Takes the same lock as add and remove, which matters when Dispose runs this body on
            // a thread that may race with subscriptions.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // With no connection point the list is null as well, so returning here keeps Count
                // from being read on a null list.
                if (this.m_ConnectionPoint == null)
                    return;
                // Example: with helpers [A, B], Unadvise is called with A's cookie and then B's,
                // and only after both does the release below run.
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                    this.m_ConnectionPoint.Unadvise(((__cptTimeSurveyQty_SinkHelper)this.m_aEventSinkHelpers[index]).m_dwCookie);
                // Releases the runtime wrapper's reference to the connection point; the container
                // in m_ConnectionPointContainer is left as is.
                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            }
            catch (global::System.Exception)
            {
                // The source may already be gone; a finalizer has no caller to report that to.
            }
            finally
            {
                // Exits the lock on every path, including the early return and an exception
                // swallowed above.
                global::System.Threading.Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// Dispatch-only outgoing interface: the source calls it through IDispatch::Invoke by DispId,
    /// so the DispId, not member order, is what must match the component. FNonExtensible marks the
    /// dispatch interface as closed to members added at run time.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("7B00F0CD-09B2-4A03-B972-ABA1CC7A9F8F")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface __cptTimeSurveyQty
    {
        /// <summary>
        /// DispId 1 is the id the source uses when it raises ChangeRilRight, and the sink helper
        /// answers on the same id.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void ChangeRilRight();
    }

    /// <summary>
    /// Takes and returns nothing, so the event carries no data and a handler learns only that
    /// ChangeRilRight was raised. ComVisible(false) keeps this delegate type out of what COM sees.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __cptTimeSurveyQty_ChangeRilRightEventHandler();

    /// <summary>
    /// Dual interface of the survey component. Every member is InternalCall, so the runtime
    /// forwards each call to the COM object; with FDual and no InterfaceType attribute the
    /// interface is dual by default, calls bind through vtable slots in declaration order, and
    /// members must not be reordered. ComConversionLoss records that some type information was lost
    /// on import.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("33D41F39-CA49-4B1B-B721-0B30A4732061")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComConversionLoss]
    public interface _cptTimeSurvey
    {
        /// <summary>
        /// SpecialName marks this as the accessor of an indexed property read by lIndex; the BSTR
        /// the component returns becomes a managed string, so a null BSTR arrives as null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027072)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.SpecialName]
        string get_TimeError([global::System.Runtime.InteropServices.In] int lIndex);

        /// <summary>
        /// Returns an int session id, which NewSurvey then takes as lSessionId, so a session must
        /// be opened first.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809350)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int NewSession([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFirm, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sUser);

        /// <summary>
        /// The int returned here is the lSurveyId that the GetParam, SetParam, Check, Write,
        /// Automate and Finalize calls expect.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809351)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int NewSurvey(
          [global::System.Runtime.InteropServices.In] int lSessionId,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sCause);

        /// <summary>
        /// Reads the value that sCode selects on survey lSurveyId and returns it as a BSTR
        /// marshalled to a managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809352)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetParam(
          [global::System.Runtime.InteropServices.In] int lSurveyId,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sCode);

        /// <summary>
        /// sUser is in/out, so the caller's variable may hold a different string after the call.
        /// bRefreshOnly is Optional with no DefaultParameterValue, so a C# caller that omits it
        /// passes false, the default bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809353)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetParam(
          [global::System.Runtime.InteropServices.In] int lSurveyId,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sCode,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sValue,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sUser,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional] bool bRefreshOnly);

        /// <summary>
        /// lCheck defaults to 0 when omitted; the COM boolean result is marshalled back as a
        /// managed bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809354)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckSurvey([global::System.Runtime.InteropServices.In] int lSurveyId, [global::System.Runtime.InteropServices.In] int lCheck = 0);

        /// <summary>
        /// Both optional dates in this interface use the same DateTimeConstant, so omitting
        /// dtForcedDateTime passes that fixed value rather than the current time; lCheck defaults
        /// to 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809355)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int WriteSurvey(
          [global::System.Runtime.InteropServices.In] int lSurveyId,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0)] int lCheck,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.CompilerServices.DateTimeConstant(599264352000000000L)] global::System.DateTime dtForcedDateTime,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sForcedTerminalName = "");

        /// <summary>
        /// bForce defaults to false; bUser is in/out with a false default, so a variable passed for
        /// it may come back changed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809357)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AutomateSurvey(
          [global::System.Runtime.InteropServices.In] int lSurveyId,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool bForce,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool bUser);

        /// <summary>
        /// Takes only the survey id and returns an int; like the other per-survey calls it is keyed
        /// by lSurveyId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809358)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DeautomateSurvey([global::System.Runtime.InteropServices.In] int lSurveyId);

        /// <summary>
        /// lRilTempId is passed in and out, so the caller's variable may change after the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809359)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool FinalizeSurvey([global::System.Runtime.InteropServices.In] int lSurveyId, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref int lRilTempId, [global::System.Runtime.InteropServices.In] bool bIstantBalance = false);

        /// <summary>
        /// Returns its errors as a COM interface object rather than throwing them. Omitted flags
        /// take the listed defaults: bUseBalanceServer and bIgnoraLavEsterne false, the four
        /// bUpdate flags true; lNestingID has no DefaultParameterValue, so omitting it passes 0.
        /// bTerminaForzatamente is in/out, so the component can write it back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809360)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Time(
          [global::System.Runtime.InteropServices.In] int lProdSheetId,
          [global::System.Runtime.InteropServices.In] xn_eTimeSurveyProductionSheets iProdSheetType,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFirm,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional] int lNestingID,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool bUseBalanceServer,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool bUpdateLavorazioni,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool bUpdateComponent,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool bUpdatePrezzi,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool bUpdateCosti,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool bIgnoraLavEsterne,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(""), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sListinoVen,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool bTerminaForzatamente);

        /// <summary>
        /// Both dates default to the same constant when omitted and sEmployee defaults to the empty
        /// string; the result is again an error object returned as an interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809361)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Presence(
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFirm,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(""), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sEmployee,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.CompilerServices.DateTimeConstant(599264352000000000L)] global::System.DateTime dateStart,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.CompilerServices.DateTimeConstant(599264352000000000L)] global::System.DateTime dateEnd);

        /// <summary>
        /// objSurveyObject is passed by reference, so the caller's variable may refer to a
        /// different object after the call; iRollBack defaults to eRollBackOnError.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809362)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Time(
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject,
          [global::System.Runtime.InteropServices.In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        /// <summary>
        /// Same in/out survey object and rollback default as WriteAndCheck_Time, but the result is
        /// an int instead of an error object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809364)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int WriteAndCheck_Operation(
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject,
          [global::System.Runtime.InteropServices.In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        /// <summary>
        /// objRecords is marshalled as IDispatch in and out, so it may be replaced on return.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809365)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        cptTimeSurveyErrs DeleteAndCheck_Time(
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object objRecords,
          [global::System.Runtime.InteropServices.In] int lSurveyId,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional] bool bUseBalanceServer,
          [global::System.Runtime.InteropServices.In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        /// <summary>
        /// The optional DateTime and int arguments take their default values when omitted; each
        /// date default is the same ticks constant.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809368)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Presence(
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object objRecords,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sEmployee,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sCause,
          [global::System.Runtime.InteropServices.In] global::System.DateTime dateSurvey,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional] int lID,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional] int lSeconds,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sJustification,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.CompilerServices.DateTimeConstant(599264352000000000L)] global::System.DateTime dateCheckStart,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.CompilerServices.DateTimeConstant(599264352000000000L)] global::System.DateTime dateCheckEnd);

        /// <summary>
        /// objRecords goes in and out as IDispatch, so any COM object can be passed and a different
        /// one may come back; sWhere is a plain string and iRollBack defaults to eRollBackOnError.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809369)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DeleteAndCheck_Presence(
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object objRecords,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sWhere,
          [global::System.Runtime.InteropServices.In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        /// <summary>
        /// Returns nothing. When dtStart or dtEnd is omitted the shared date constant is passed,
        /// and bRebuildAll is false unless given.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809370)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateTimeSheet(
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFirm,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sEmployee,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.CompilerServices.DateTimeConstant(599264352000000000L)] global::System.DateTime dtStart,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.CompilerServices.DateTimeConstant(599264352000000000L)] global::System.DateTime dtEnd,
          [global::System.Runtime.InteropServices.In] bool bRebuildAll = false);

        /// <summary>
        /// The nesting id and nesting flag come back through ref parameters; pass variables to read
        /// them after the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809371)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string IsProductionSheetSurveyable(
          [global::System.Runtime.InteropServices.In] int lProductionSheetId,
          [global::System.Runtime.InteropServices.In] xn_eTimeSurveyProductionSheets iProductionSheetType,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFirm,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool bCheckQuantity,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional] ref int lNestingID,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional] ref bool bNestingExist,
          [global::System.Runtime.InteropServices.In] xn_eTimeSurveyModes iProductionSheetMode = xn_eTimeSurveyModes.eSurveyModeProduction);

        /// <summary>
        /// sSheetCode defaults to the empty string when omitted; the component returns a bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809372)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ExportCamSheets(
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFirm,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sSheetCode = "");

        /// <summary>
        /// bAddSpaces is by reference and defaults to true.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809386)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTable(
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sTable,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFirm,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(true)] ref bool bAddSpaces);
    }

    /// <summary>
    /// Dual interface imported by GUID, with ResetSurveyID as its one declared member.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("3F9DD0F7-E9A0-493D-85A8-F5A85C078A2B")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyDet
    {
        /// <summary>
        /// DispIds are scoped to one interface, so this 1610809355 does not collide with the same
        /// number on _cptTimeSurvey.WriteSurvey.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809355)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetSurveyID();
    }

    /// <summary>
    /// Dual interface whose declared members initialize against a connection, a firm, a production
    /// sheet and its type, and restore quantities.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("F3D82FFA-106A-4692-8426-C64C8663FCBD")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyDets
    {
        /// <summary>
        /// The connection is passed by reference and may be replaced; lSurveyId is optional.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809349)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Initialize(
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::ZenrorioComDatabase.xnConnection objConnection,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFirm,
          [global::System.Runtime.InteropServices.In] int lProdSheet,
          [global::System.Runtime.InteropServices.In] xn_eTimeSurveyProductionSheets iProdSheetType,
          [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional] int lSurveyId);

        /// <summary>
        /// The default true means the restore also applies to child quantities unless false is
        /// passed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809350)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RestoreOriginalQuantities([global::System.Runtime.InteropServices.In] bool bRestoreChildren = true);
    }

    /// <summary>
    /// Deriving from IEnumerable lets managed code run foreach over the collection, and
    /// GetEnumerator is redeclared with new so this COM-backed method is the one the interface
    /// carries.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("91FFDA32-FF24-4FCB-AFEF-467A746FF840")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyErrs : global::System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator id. The custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator, so foreach works over the errors.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new global::System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Dual interface with an indexed RuleKey, a Details property and ResetSurveyID.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("EE86823E-37C2-4BD9-BCF1-00E26C0680F4")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyObj
    {
        /// <summary>
        /// RuleKey's DispId differs from the one Details uses, so it is a separate indexed property
        /// read by lIndex; a null BSTR arrives as null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027074)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.SpecialName]
        string get_RuleKey([global::System.Runtime.InteropServices.In] int lIndex);

        /// <summary>
        /// Getter and setter share DispId 1745027072 because they are the two accessors of one
        /// property.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027072)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.SpecialName]
        cptTimeSurveyDets get_Details();

        /// <summary>
        /// The setter takes its value by reference, so the callee may replace the caller's
        /// instance.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027072)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        void set_Details([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref cptTimeSurveyDets p0);

        /// <summary>
        /// ResetSurveyID has DispId 1610809359 here and 1610809355 on _cptTimeSurveyDet; the names
        /// match, but each interface is dispatched by its own ids.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809359)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetSurveyID();
    }


    /// <summary>
    /// Not the events interface: _cptTimeSurveyQty has one leading underscore, its own GUID and
    /// dual flags, while __cptTimeSurveyQty is dispatch-only and is what the sink helper
    /// implements.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("4F70F81C-ADFE-40B9-B64D-70745B4B9EA2")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyQty
    {
        /// <summary>
        /// Takes no arguments and returns nothing; without PreserveSig, a failing HRESULT from the
        /// component surfaces as a managed exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809354)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RestoreOriginal();
    }
}
