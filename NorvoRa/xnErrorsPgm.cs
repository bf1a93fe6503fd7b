/*
 * Declares the .NET view of a COM component that takes VBA error objects, exposes error properties
 * and raises an OnError callback. xnErrorsClass is the creatable coclass. ComSourceInterfaces
 * names __xnErrors as its event interface. Calls to the extern members here have no managed body:
 * the runtime's COM interop forwards them to the COM object, by vtable slot for dual interfaces or
 * by dispatch id. __xnErrors_SinkHelper implements the dispatch-only __xnErrors and relays each
 * OnError call to the delegate the event provider stores on it, along with the Advise cookie. The
 * enums name the integers passed across COM.
 */
#pragma warning disable 1591

namespace NorvoRa
{
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("870F597B-A997-4652-98CF-B81266D0E99F")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("NorvoRa.__xnErrors\0\0")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public partial class xnErrorsClass : global::NorvoRa._xnErrors, global::NorvoRa.xnErrors, global::NorvoRa.__xnErrors_Event
    {
        // Methods
        [global::System.Runtime.InteropServices.DispId(1610809360)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual string WhoCreatedMe();
        
        /// <summary>
        /// The dispatch id matches Monitoring in _xnErrors and xnErrors. The error object is
        /// marshalled as a COM interface, the application as IDispatch, and the module and function
        /// names as BSTRs. C# callers may omit bCustom, which then passes false. The returned
        /// integer is read as eErrorsManagement, where 0 through 3 are its named members.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809361)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual global::NorvoRa.eErrorsManagement Monitoring([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::VBA.ErrObject objError, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object objApp, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sModuleName, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFunctionName, [global::System.Runtime.InteropServices.In] bool bCustom = false);
        
        /// <summary>
        /// Takes and returns nothing on the managed side; any effect happens inside the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809362)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void ClearError();
        
        /// <summary>
        /// A new virtual method that hides Object.Finalize rather than overriding it. Calling it
        /// reaches the COM member with this dispatch id, and the garbage collector never calls it
        /// as a finalizer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809372)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void Finalize();
    }
    
    /// <summary>
    /// Flagged dual, so early-bound calls go through the vtable in declaration order. Moving or
    /// inserting a member shifts every later slot and sends calls to the wrong COM method.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("BD212595-CE57-4C82-A740-AC312F78CBCC")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _xnErrors
    {
        /// <summary>
        /// All four members share their dispatch ids with xnErrorsClass and xnErrors, so a
        /// late-bound call by id reaches the same COM method whichever declaration is used.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809360)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        string WhoCreatedMe();
        
        /// <summary>
        /// Same signature, marshaling and false default for bCustom as on the class, so switching
        /// the declared type a caller uses does not change the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809361)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        global::NorvoRa.eErrorsManagement Monitoring([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::VBA.ErrObject objError, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object objApp, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sModuleName, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFunctionName, [global::System.Runtime.InteropServices.In] bool bCustom = false);
        
        /// <summary>
        /// Its slot comes third, after WhoCreatedMe and Monitoring, as declared.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809362)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ClearError();
        
        /// <summary>
        /// An ordinary COM call through this interface, with no link to .NET finalization despite
        /// the name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809372)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Finalize();
    }

    /// <summary>
    /// Has no InterfaceType attribute, so it defaults to dual. Its vtable order is: the three
    /// methods, then each property's getter and setter from StepName down to NeverAsk, then
    /// Finalize.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("BC623D0E-C08D-41B2-9067-8463919AA62B")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface xnErrors
    {
        /// <summary>
        /// The BSTR result is converted to a managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809360)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        string WhoCreatedMe();
        
        /// <summary>
        /// Declared identically in all three places; a change to its parameters has to be made in
        /// each one, or the copies stop matching.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809361)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        global::NorvoRa.eErrorsManagement Monitoring([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::VBA.ErrObject objError, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object objApp, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sModuleName, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFunctionName, [global::System.Runtime.InteropServices.In] bool bCustom = false);
        
        [global::System.Runtime.InteropServices.DispId(1610809362)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ClearError();
        
        /// <summary>
        /// The getter and setter carry the property's own dispatch id, because IDispatch tells a
        /// read from a write by the call kind, not by a separate id.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027087)]
        string StepName
        {
            // The getter returns a BSTR, converted to a string.
            [global::System.Runtime.InteropServices.DispId(1745027087)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            
            // The In attribute on the value means nothing is copied back to the caller after the
            // set.
            [global::System.Runtime.InteropServices.DispId(1745027087)]
            [param: global::System.Runtime.InteropServices.In]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// A bool in a COM interface marshals as VARIANT_BOOL by default, so true crosses as -1 and
        /// false as 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027086)]
        bool ShowDetails { [global::System.Runtime.InteropServices.DispId(1745027086), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027086), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] set; }
        
        /// <summary>
        /// Read and written as a BSTR. Like every property here, any storage or checks happen in
        /// the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027085)]
        string LogFile { [global::System.Runtime.InteropServices.DispId(1745027085)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027085)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// BSTR in both directions; the In attribute on the setter means no value is copied back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027084)]
        string ExternalTag { [global::System.Runtime.InteropServices.DispId(1745027084)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027084)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// Same string marshaling as the other text properties.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027083)]
        string CustomText { [global::System.Runtime.InteropServices.DispId(1745027083)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027083)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// Typed as eErrorsManagement, but the COM side sees an integer, so 0 through 3 map to
        /// iErrResume through iErrAsk.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027082)]
        global::NorvoRa.eErrorsManagement Action { [global::System.Runtime.InteropServices.DispId(1745027082)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027082)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] set; }
        
        /// <summary>
        /// A 32-bit signed integer each way, with no MarshalAs needed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027081)]
        int ErrsCount { [global::System.Runtime.InteropServices.DispId(1745027081)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027081)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] set; }
        
        /// <summary>
        /// Also a 32-bit integer. Any limit on its value is applied only by the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027080)]
        int MaxLogLength { [global::System.Runtime.InteropServices.DispId(1745027080)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027080)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] set; }
        
        /// <summary>
        /// Same type and BSTR marshaling as the ErrDescription parameter of __xnErrors.OnError.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027079)]
        string ErrDescription { [global::System.Runtime.InteropServices.DispId(1745027079)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027079)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// Matches the ErrHelpFile parameter of OnError in type and marshaling.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027078)]
        string ErrHelpFile { [global::System.Runtime.InteropServices.DispId(1745027078)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027078)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// Matches the ErrSource parameter of OnError in type and marshaling.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027077)]
        string ErrSource { [global::System.Runtime.InteropServices.DispId(1745027077)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027077)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// An integer, like the ErrHelpContext argument of OnError.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027076)]
        int ErrHelpContext { [global::System.Runtime.InteropServices.DispId(1745027076)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027076)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] set; }
        
        /// <summary>
        /// An integer, like the LastDllError argument of OnError.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027075)]
        int ErrLastDllError { [global::System.Runtime.InteropServices.DispId(1745027075)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027075)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] set; }
        
        /// <summary>
        /// An integer, like the ErrNumber argument of OnError.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027074)]
        int ErrNumber { [global::System.Runtime.InteropServices.DispId(1745027074)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027074)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] set; }
        
        /// <summary>
        /// An integer property; OnError has no matching parameter for it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027073)]
        int ErrLine { [global::System.Runtime.InteropServices.DispId(1745027073)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027073)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] set; }
        
        /// <summary>
        /// Another VARIANT_BOOL property, and the last one; its accessors take the slots just
        /// before Finalize.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027072)]
        bool NeverAsk { [global::System.Runtime.InteropServices.DispId(1745027072)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027072)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] set; }
        
        /// <summary>
        /// Declared last, so it takes the final vtable slot; moving it would shift it among the
        /// property accessors.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809372)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Finalize();
    }
    
    /// <summary>
    /// Dispatch-only, so the source calls OnError through IDispatch::Invoke with dispatch id 1, and
    /// member order does not matter here. The sink helper implements this interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("D134CB31-54E3-4A26-9B1A-CB97E4C602C7")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface __xnErrors
    {
        /// <summary>
        /// Six arguments in this order. The delegate type and the sink helper's OnError use the
        /// same order and types, so values pass straight through.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OnError([global::System.Runtime.InteropServices.In] int ErrNumber, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrDescription, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrSource, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrHelpFile, [global::System.Runtime.InteropServices.In] int ErrHelpContext, [global::System.Runtime.InteropServices.In] int LastDllError);
    }

    /// <summary>
    /// ClassInterface None stops COM interop from generating a class interface, so the source sees
    /// the sink only through __xnErrors.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __xnErrors_SinkHelper : global::NorvoRa.__xnErrors
    {
        /// <summary>
        /// Assigned by the event provider after Advise returns. It is null until then, which is why
        /// OnError tests it.
        /// </summary>
        public global::NorvoRa.__xnErrors_OnErrorEventHandler m_OnErrorDelegate;
        
        /// <summary>
        /// The cookie Advise writes for this sink, which the provider later hands to Unadvise. It
        /// stays zero if Advise never filled it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Called by the COM source through the connection point. All six arguments go to the
        /// delegate unchanged and in the same order.
        /// </summary>
        public void OnError(int errNumber, string errDescription, string errSource, string errHelpFile, int errHelpContext, int lastDllError)
        {
            // A callback that arrives before the delegate is assigned, or on a sink whose delegate
            // is null, is dropped without error.
            if (this.m_OnErrorDelegate != null)
            {
                this.m_OnErrorDelegate(errNumber, errDescription, errSource, errHelpFile, errHelpContext, lastDllError);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly, such as the event provider, creates sinks.
        /// </summary>
        internal __xnErrors_SinkHelper()
        {
            // Starts with no cookie and no delegate; Advise and the provider fill both in.
            this.m_dwCookie = 0;
            this.m_OnErrorDelegate = null;
        }
    }
    
    /// <summary>
    /// ComVisible(false) keeps the delegate out of COM. Its MarshalAs and In attributes mirror
    /// __xnErrors.OnError, parameter for parameter.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnErrors_OnErrorEventHandler([global::System.Runtime.InteropServices.In] int ErrNumber, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrDescription, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrSource, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrHelpFile, [global::System.Runtime.InteropServices.In] int ErrHelpContext, [global::System.Runtime.InteropServices.In] int LastDllError);

    /// <summary>
    /// Members take the implicit values 0 through 3 in declaration order, and only those integers
    /// cross COM. Reordering or inserting a member changes what each number means.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("9741AC9C-1BDE-4888-B2B6-F0E935F9450D")]
    public enum eErrorsManager
    {
        /// <summary>
        /// Value 0.
        /// </summary>
        iErrAutomatic,
        /// <summary>
        /// Value 1.
        /// </summary>
        iErrUser,
        /// <summary>
        /// Value 2.
        /// </summary>
        iErrCritical,
        /// <summary>
        /// Value 3, the last named value; any other integer is still a valid enum value in .NET.
        /// </summary>
        iErrOther
    }
    
    /// <summary>
    /// Values are implicit in declaration order: iErrResume = 0, iErrResumeNext = 1, iErrAbort = 2,
    /// iErrAsk = 3. Monitoring returns this type, and the Action property carries it as an integer.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("C26629BA-4B0D-49B5-A867-E8BC2FCF5FF4")]
    public enum eErrorsManagement
    {
        /// <summary>
        /// Value 0, which is also the default of a zero-initialized eErrorsManagement.
        /// </summary>
        iErrResume,
        /// <summary>
        /// Value 1.
        /// </summary>
        iErrResumeNext,
        /// <summary>
        /// Value 2.
        /// </summary>
        iErrAbort,
        /// <summary>
        /// Value 3; reordering these members would change the numbers the COM side sees.
        /// </summary>
        iErrAsk
    }
}

#pragma warning restore 1591
