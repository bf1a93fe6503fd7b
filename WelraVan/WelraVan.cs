namespace WelraVan
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// Several names share a value: HELP_CONTENTS and HELP_INDEX are 3, and HELP_SETCONTENTS and
    /// HELP_SETINDEX are 5. Converting such a value to a name may return either member.
    /// </summary>
    [Guid("DD491CA4-6CD2-4EF2-B138-D93D5217D257")]
    public enum EShowHelpCommands
    {
        HELP_COMMAND=0x102,
        HELP_CONTENTS=3,
        HELP_CONTEXT=1,
        HELP_CONTEXTPOPUP=8,
        HELP_FORCEFILE=9,
        HELP_HELPONHELP=4,
        HELP_INDEX=3,
        HELP_KEY=0x101,
        HELP_MULTIKEY=0x201,
        HELP_PARTIALKEY=0x105,
        HELP_QUIT=2,
        HELP_SETCONTENTS=5,
        HELP_SETINDEX=5,
        HELP_SETWINPOS=0x203,
        HELP_FINDER=11
    }

    /// <summary>
    /// SW_MAXIMIZE and SW_SHOWMAXIMIZED are both 3, so converting 3 to a name can return either
    /// one.
    /// </summary>
    [Guid("6FAEABB9-1546-4453-B85D-F698B0BE7455")]
    public enum EShowHelpWindowPos
    {
        SW_HIDE=0,
        SW_MAXIMIZE=3,
        SW_MINIMIZE=6,
        SW_SHOW=5,
        SW_SHOWMAXIMIZED=3,
        SW_SHOWMINIMIZED=2,
        SW_SHOWMINNOACTIVE=7,
        SW_SHOWNA=8,
        SW_SHOWNOACTIVATE=4,
        SW_SHOWNORMAL=1
    }

    [Guid("DBE40A5A-FB4F-4735-9F28-72ECCBC54199")]
    public enum EncodeFolding
    {
        efCrLf=0,
        efLf=1,
        efNoFolding=2
    }

    [Guid("AC996F8C-E6C4-4D50-936F-F211EEF546D3")]
    public enum EncDecFormat
    {
        edfBase64=0,
        edfHex=1,
        edfHexAscii=2,
        edfHexAddr=3,
        edfHexAsciiAddr=4,
        edfHexRaw=5
    }

    /// <summary>
    /// Outgoing dispatch interface of the dialog source. The DispIds must match the ones the source
    /// calls.
    /// </summary>
    [ComImport]
    [Guid("BE6D3CDF-6FC4-4360-AFD1-7F08ED56EAA9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface __xnDialogs
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void WMCommand([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(2)]
        void InitDialog([In] int hDlg);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void FileChange([In] int hDlg);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void FolderChange([In] int hDlg);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(5)]
        void DialogOK([In, Out] ref bool bCancel);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void TypeChange([In] int hDlg);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void DialogClose();
    }

    /// <summary>
    /// Outgoing dispatch interface of the timer source. OnTimer is DispId 1.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("18FA78EC-3EA7-4FCA-A0D1-63241F1AF8DE"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface __xnTimer
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnTimer();
    }

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([In, Out] ref bool bCancel);

    [ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);

    /// <summary>
    /// Sink object that the COM source calls through IDispatch. It holds one delegate per event,
    /// but an event provider sets only one of them, so each helper forwards a single kind of event.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        /// <summary>
        /// Cookie returned by Advise. Removal needs it to disconnect this exact sink.
        /// </summary>
        public int m_dwCookie;
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;
        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;
        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;
        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;
        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;
        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;
        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;

        internal __xnDialogs_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_WMCommandDelegate = null;
            this.m_InitDialogDelegate = null;
            this.m_FileChangeDelegate = null;
            this.m_FolderChangeDelegate = null;
            this.m_DialogOKDelegate = null;
            this.m_TypeChangeDelegate = null;
            this.m_DialogCloseDelegate = null;
        }

        public void DialogClose()
        {
            // Every event method checks for a null delegate. A source call for an event this
            // helper was not created for then does nothing.
            if (this.m_DialogCloseDelegate != null)
            {
                this.m_DialogCloseDelegate();
            }
        }

        /// <summary>
        /// bCancel is passed by reference, so the handler can change it and the source reads the
        /// new value back.
        /// </summary>
        public void DialogOK([In, Out] ref bool bCancel)
        {
            if (this.m_DialogOKDelegate != null)
            {
                this.m_DialogOKDelegate(ref bCancel);
            }
        }

        public void FileChange([In] int hDlg)
        {
            if (this.m_FileChangeDelegate != null)
            {
                this.m_FileChangeDelegate(hDlg);
            }
        }

        public void FolderChange([In] int hDlg)
        {
            if (this.m_FolderChangeDelegate != null)
            {
                this.m_FolderChangeDelegate(hDlg);
            }
        }

        public void InitDialog([In] int hDlg)
        {
            if (this.m_InitDialogDelegate != null)
            {
                this.m_InitDialogDelegate(hDlg);
            }
        }

        public void TypeChange([In] int hDlg)
        {
            if (this.m_TypeChangeDelegate != null)
            {
                this.m_TypeChangeDelegate(hDlg);
            }
        }

        /// <summary>
        /// wParam and lParam are by reference, so any change the handler makes goes back to the
        /// caller.
        /// </summary>
        public void WMCommand([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam)
        {
            if (this.m_WMCommandDelegate != null)
            {
                this.m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
            }
        }
    }

    /// <summary>
    /// Connects managed handlers to the dialog source's connection point. Every add creates a
    /// separate sink, and the connection point is held only while at least one sink exists.
    /// </summary>
    internal sealed class __xnDialogs_EventProvider : __xnDialogs_Event, IDisposable
    {
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        public void add_DialogClose(__xnDialogs_DialogCloseEventHandler handler)
        {
            // All add and remove calls lock on this provider instance. This keeps the lazy Init,
            // the list and the connection point consistent across threads.
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each subscription gets its own sink helper and its own cookie, even when one
                // handler is added to several events. Removal depends on this, because it
                // unadvises exactly one cookie.
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                // Advise runs before the helper is added to the list. If Advise throws, the helper
                // is never stored, and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // The handler is set after Advise returns. An event raised by the source in that
                // short window reaches a helper whose delegate is still null, and the null check
                // in the helper drops it.
                helper.m_DialogCloseDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_DialogOK(__xnDialogs_DialogOKEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_DialogOKDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_FileChange(__xnDialogs_FileChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_FileChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_FolderChange(__xnDialogs_FolderChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_FolderChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_InitDialog(__xnDialogs_InitDialogEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_InitDialogDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_TypeChange(__xnDialogs_TypeChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_TypeChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_WMCommand(__xnDialogs_WMCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_WMCommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Dispose runs the finalizer, which unadvises every sink and releases the connection
        /// point, and then suppresses finalization so that cleanup runs once.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        ~__xnDialogs_EventProvider()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        this.m_ConnectionPoint.Unadvise(((__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[i]).m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
                // The source may already be gone; a finalizer has no caller to report that to.
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Looks up the connection point for the dialog source interface by that interface's GUID,
        /// then starts an empty sink list. This runs only when no connection point is held.
        /// </summary>
        private void Init()
        {
            // This GUID must match the Guid attribute on __xnDialogs, or the source returns no
            // matching connection point.
            Guid guid = new Guid("BE6D3CDF-6FC4-4360-AFD1-7F08ED56EAA9");
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            // A new list is created on every Init. Init runs only after the previous list was
            // nulled, so no live helpers are lost.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // If nothing was ever added, or the last sink was already removed, the list is
                // null and the remove does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is taken before RemoveAt, so a value of 1 or less means the list
                    // is now empty and the connection point can be released.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Only the first helper whose delegate equals the handler is removed. A
                        // handler added twice needs two removes. A handler that was never added is
                        // ignored without error.
                        if ((helper.m_DialogCloseDelegate != null) && helper.m_DialogCloseDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie that was stored when this helper was
                            // advised. The helper is taken out of the list first, so it is gone
                            // from the list even if Unadvise throws.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // When the last sink is removed, the connection point is released and
                            // both fields are nulled, so the next add calls Init again and looks
                            // up a fresh connection point.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_DialogOK(__xnDialogs_DialogOKEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DialogOKDelegate != null) && helper.m_DialogOKDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_FileChange(__xnDialogs_FileChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_FileChangeDelegate != null) && helper.m_FileChangeDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_FolderChangeDelegate != null) && helper.m_FolderChangeDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_InitDialog(__xnDialogs_InitDialogEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_InitDialogDelegate != null) && helper.m_InitDialogDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_TypeChangeDelegate != null) && helper.m_TypeChangeDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_WMCommand(__xnDialogs_WMCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_WMCommandDelegate != null) && helper.m_WMCommandDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The container object must implement IConnectionPointContainer, or this cast throws
        /// InvalidCastException.
        /// </summary>
        public __xnDialogs_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {
        public int m_dwCookie;
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;

        internal __xnTimer_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnTimerDelegate = null;
        }

        public void OnTimer()
        {
            if (this.m_OnTimerDelegate != null)
            {
                this.m_OnTimerDelegate();
            }
        }
    }

    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();

    /// <summary>
    /// Same scheme as the dialog provider, but for the single timer event.
    /// </summary>
    internal sealed class __xnTimer_EventProvider : __xnTimer_Event, IDisposable
    {
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        public void add_OnTimer(__xnTimer_OnTimerEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnTimer_SinkHelper helper = new __xnTimer_SinkHelper();
                // The helper is stored only after Advise succeeds. The handler is set after
                // Advise, so a tick in that window reaches a null delegate and is dropped.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnTimerDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        ~__xnTimer_EventProvider()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        this.m_ConnectionPoint.Unadvise(((__xnTimer_SinkHelper) this.m_aEventSinkHelpers[i]).m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
                // The source may already be gone; a finalizer has no caller to report that to.
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        private void Init()
        {
            // This GUID must match the Guid attribute on __xnTimer, or the source returns no
            // matching connection point.
            Guid guid = new Guid("18FA78EC-3EA7-4FCA-A0D1-63241F1AF8DE");
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void remove_OnTimer(__xnTimer_OnTimerEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnTimer_SinkHelper helper = (__xnTimer_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Only the first matching helper is removed per call. A handler that is
                        // not found is ignored without error.
                        if ((helper.m_OnTimerDelegate != null) && helper.m_OnTimerDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count was read before RemoveAt. When the last sink goes, the
                            // connection point is released and the next add looks it up again.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public __xnTimer_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }
    }
}
