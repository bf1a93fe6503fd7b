#pragma warning disable 1591

namespace NorvoRa
{
    /// <summary>
    /// The properties and the event of xnErrorsClass. Each property keeps the DispId of the same
    /// property on xnErrors.
    /// </summary>
    public partial class xnErrorsClass
    {
        [global::System.Runtime.InteropServices.DispId(1745027087)]
        public extern virtual string StepName
        {
            [global::System.Runtime.InteropServices.DispId(1745027087)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            
            [global::System.Runtime.InteropServices.DispId(1745027087)]
            [param: global::System.Runtime.InteropServices.In]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispId(1745027086)]
        public extern virtual bool ShowDetails { [global::System.Runtime.InteropServices.DispId(1745027086), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027086), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] set; }
        
        [global::System.Runtime.InteropServices.DispId(1745027085)]
        public extern virtual string LogFile { [global::System.Runtime.InteropServices.DispId(1745027085)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027085)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        
        [global::System.Runtime.InteropServices.DispId(1745027084)]
        public extern virtual string ExternalTag { [global::System.Runtime.InteropServices.DispId(1745027084)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027084)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        
        [global::System.Runtime.InteropServices.DispId(1745027083)]
        public extern virtual string CustomText { [global::System.Runtime.InteropServices.DispId(1745027083)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027083)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        
        [global::System.Runtime.InteropServices.DispId(1745027082)]
        public extern virtual global::NorvoRa.eErrorsManagement Action { [global::System.Runtime.InteropServices.DispId(1745027082)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027082)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] set; }
        
        [global::System.Runtime.InteropServices.DispId(1745027081)]
        public extern virtual int ErrsCount { [global::System.Runtime.InteropServices.DispId(1745027081)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027081)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] set; }
        
        [global::System.Runtime.InteropServices.DispId(1745027080)]
        public extern virtual int MaxLogLength { [global::System.Runtime.InteropServices.DispId(1745027080)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027080)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] set; }
        
        [global::System.Runtime.InteropServices.DispId(1745027079)]
        public extern virtual string ErrDescription { [global::System.Runtime.InteropServices.DispId(1745027079)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027079)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        
        [global::System.Runtime.InteropServices.DispId(1745027078)]
        public extern virtual string ErrHelpFile { [global::System.Runtime.InteropServices.DispId(1745027078)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027078)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        
        [global::System.Runtime.InteropServices.DispId(1745027077)]
        public extern virtual string ErrSource { [global::System.Runtime.InteropServices.DispId(1745027077)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027077)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        
        [global::System.Runtime.InteropServices.DispId(1745027076)]
        public extern virtual int ErrHelpContext { [global::System.Runtime.InteropServices.DispId(1745027076)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027076)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] set; }
        
        [global::System.Runtime.InteropServices.DispId(1745027075)]
        public extern virtual int ErrLastDllError { [global::System.Runtime.InteropServices.DispId(1745027075)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027075)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] set; }
        
        [global::System.Runtime.InteropServices.DispId(1745027074)]
        public extern virtual int ErrNumber { [global::System.Runtime.InteropServices.DispId(1745027074)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027074)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] set; }
        
        [global::System.Runtime.InteropServices.DispId(1745027073)]
        public extern virtual int ErrLine { [global::System.Runtime.InteropServices.DispId(1745027073)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027073)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] set; }
        
        [global::System.Runtime.InteropServices.DispId(1745027072)]
        public extern virtual bool NeverAsk { [global::System.Runtime.InteropServices.DispId(1745027072)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.InteropServices.DispId(1745027072)] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: global::System.Runtime.InteropServices.In] set; }

        public extern virtual event global::NorvoRa.__xnErrors_OnErrorEventHandler OnError;
    }

    /// <summary>
    /// Event interface of __xnErrors. The runtime reads ComEventInterface to create the event
    /// provider on the COM object when a handler is added.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(global::NorvoRa.__xnErrors), typeof(global::NorvoRa.__xnErrors_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface __xnErrors_Event
    {
        event global::NorvoRa.__xnErrors_OnErrorEventHandler OnError;
    }
}

#pragma warning restore 1591
