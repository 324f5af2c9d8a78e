/*
 * Declares the COM interop surface of an ActiveX control that reports serial-port traffic and
 * network status. ICommMonitorX is a dual interface that carries the control's properties and
 * commands. ICommMonitorXEvents is the IDispatch source interface the control calls back on.
 * ICommMonitorXEvents_Event re-expresses those callbacks as .NET events typed by the delegates
 * further down. CCommMonitorX joins the command and event sides, and its CoClass attribute lets C#
 * code write new CCommMonitorX() to create the named class. Calls and callbacks are bound by GUID,
 * DispId and, for the dual interface, declaration order, not by member name.
 */
namespace CommMonitorX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ICommMonitorX
    /// </summary>
    [ComImport]
    [Guid("ED54164F-3302-40F4-891C-06CA25291050")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ICommMonitorX
    {
        /// <summary>
        /// DispIds from 201 up belong to this control, while the negative ids used below (-518,
        /// -501, -514, -512) are the standard OLE ids for caption, back color, enabled and font.
        /// </summary>
        [DispId(201)]
        TxAlignment Alignment { get; set; }
        [DispId(202)]
        bool AutoSize { get; set; }
        [DispId(203)]
        TxBevelCut BevelInner { get; set; }
        [DispId(204)]
        TxBevelKind BevelKind { get; set; }
        [DispId(205)]
        TxBevelCut BevelOuter { get; set; }
        [DispId(206)]
        int BevelWidth { get; set; }
        [DispId(207)]
        int BorderWidth { get; set; }
        [DispId(208)]
        TxBorderStyle BorderStyle { get; set; }
        /// <summary>
        /// The string crosses as a BSTR in both directions, so the getter hands back a managed
        /// string and the setter passes one in.
        /// </summary>
        [DispId(-518)]
        string Caption { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// OLE_COLOR is carried as a 32-bit unsigned value under the standard back-color id, not as
        /// a managed Color.
        /// </summary>
        [DispId(-501)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint Color { get; set; }
        [DispId(209)]
        bool Ctl3D { get; set; }
        [DispId(210)]
        bool UseDockManager { get; set; }
        [DispId(211)]
        bool DockSite { get; set; }
        [DispId(212)]
        bool DoubleBuffered { get; set; }
        [DispId(213)]
        short DragCursor { get; set; }
        [DispId(214)]
        TxDragMode DragMode { get; set; }
        [DispId(-514)]
        bool Enabled { get; set; }
        [DispId(215)]
        bool FullRepaint { get; set; }
        /// <summary>
        /// The Font property's getter, let (value assignment) and set (reference assignment) all
        /// share DispId -512, the standard font dispatch id. Get and set (by reference) form the
        /// property, which C# cannot split by let_Font.
        /// </summary>
        [DispId(-512)]
        stdole.IFontDisp Font
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IFontDisp")]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
            set;
        }
        /// <summary>
        /// Declared as a plain method so that a value assignment can reach the same -512 id while
        /// the property above keeps its getter and by-reference setter.
        /// </summary>
        [DispId(-512)]
        void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);
        [DispId(216)]
        bool Locked { get; set; }
        [DispId(217)]
        bool ParentBackground { get; set; }
        [DispId(218)]
        bool ParentColor { get; set; }
        [DispId(219)]
        bool ParentCtl3D { get; set; }
        [DispId(220)]
        bool ParentDoubleBuffered { get; set; }
        [DispId(221)]
        bool ShowCaption { get; set; }
        [DispId(222)]
        TxVerticalAlignment VerticalAlignment { get; set; }
        [DispId(223)]
        bool Visible { get; set; }
        /// <summary>
        /// The only setter-like call here that is a method rather than a property, taking the flag
        /// as its single argument.
        /// </summary>
        [DispId(224)]
        void SetDesignVisible([In] bool Value);
        /// <summary>
        /// Read-only members such as this one and the next two have no setter, so assigning them
        /// from C# does not compile.
        /// </summary>
        [DispId(225)]
        bool AlignDisabled { get; }
        [DispId(226)]
        bool MouseInClient { get; }
        [DispId(227)]
        int VisibleDockClientCount { get; }
        /// <summary>
        /// Returns the flags as a plain int; this interface gives them no enum type.
        /// </summary>
        [DispId(228)]
        int DrawTextBiDiModeFlagsReadingOnly();
        [DispId(229)]
        void InitiateAction();
        [DispId(230)]
        bool IsRightToLeft();
        [DispId(231)]
        bool UseRightToLeftReading();
        [DispId(232)]
        bool UseRightToLeftScrollBar();
        /// <summary>
        /// The four Explicit* values are read-only ints with no setters here.
        /// </summary>
        [DispId(233)]
        int ExplicitLeft { get; }
        [DispId(234)]
        int ExplicitTop { get; }
        [DispId(235)]
        int ExplicitWidth { get; }
        [DispId(236)]
        int ExplicitHeight { get; }
        [DispId(237)]
        bool AlignWithMargins { get; set; }
        [DispId(238)]
        bool ParentCustomHint { get; set; }
        /// <summary>
        /// Takes one bool and returns nothing, in the same shape as SetDesignVisible.
        /// </summary>
        [DispId(239)]
        void SetSubComponent([In] bool IsSubComponent);
        [DispId(240)]
        void DisposeOf();
        [DispId(241)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QualifiedClassName();
        [DispId(242)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string UnitScope();
        /// <summary>
        /// The key and port name both go as BSTRs, and the bool result comes back from the control
        /// after the call.
        /// </summary>
        [DispId(243)]
        bool StartMonitor([In, MarshalAs(UnmanagedType.BStr)] string cKey, [In, MarshalAs(UnmanagedType.BStr)] string cPortName);
        [DispId(244)]
        bool StopMonitor();
        /// <summary>
        /// A single bool argument selects pausing or resuming, and the bool result is returned as
        /// with StartMonitor and StopMonitor.
        /// </summary>
        [DispId(245)]
        bool PauseMonitor([In] bool bPause);
        /// <summary>
        /// Takes and returns a uint, the same type the OnMonitor and OnAscii events use for
        /// dwCtrlCode.
        /// </summary>
        [DispId(246)]
        uint SerialCtrlCode([In] uint ctlCode);
        /// <summary>
        /// In a dual interface the vtable slot follows declaration order, so About (248) sits ahead
        /// of StartNet (247). Reordering or inserting members shifts early-bound calls to the wrong
        /// slot even when DispIds are unchanged.
        /// </summary>
        [DispId(248)]
        void About();
        /// <summary>
        /// The socket type is a signed byte, matching the SockType property and the OnNetStatus
        /// event. The port is a ushort, limited to 0–65535.
        /// </summary>
        [DispId(247)]
        void StartNet([In, MarshalAs(UnmanagedType.BStr)] string cKey, [In] sbyte dwSocketType, [In, MarshalAs(UnmanagedType.BStr)] string sServerPass, [In, MarshalAs(UnmanagedType.BStr)] string sIPAddr, [In] ushort dwPort);
        [DispId(249)]
        void StopNet();
        /// <summary>
        /// Active, SockType, LastIP and LastPort are read-write properties whose types match the
        /// StartNet arguments.
        /// </summary>
        [DispId(250)]
        bool Active { get; set; }
        [DispId(251)]
        sbyte SockType { get; set; }
        [DispId(252)]
        string LastIP { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(253)]
        ushort LastPort { get; set; }
    }

    /// <summary>
    /// CCommMonitorX
    /// </summary>
    [ComImport]
    [Guid("ED54164F-3302-40F4-891C-06CA25291050")]
    [CoClass(typeof(CCommMonitorXClass))]
    public interface CCommMonitorX : ICommMonitorX, ICommMonitorXEvents_Event
    {
    }

    /// <summary>
    /// ICommMonitorXEvents
    /// </summary>
    [ComImport]
    [Guid("CFC81824-A3AF-4C21-90FE-7957A374A611")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICommMonitorXEvents
    {
        /// <summary>
        /// The source interface is pure IDispatch, so the control invokes handlers by DispId and
        /// declaration order does not matter here. PreserveSig keeps each method returning void
        /// with no HRESULT wrapping.
        /// </summary>
        [PreserveSig]
        [DispId(201)]
        void OnCanResize([In][Out] ref int NewWidth, [In][Out] ref int NewHeight, [In][Out] ref bool Resize);
        [PreserveSig]
        [DispId(202)]
        void OnClick();
        /// <summary>
        /// All four bounds are ref, so a handler can tighten or widen the limits in place.
        /// </summary>
        [PreserveSig]
        [DispId(203)]
        void OnConstrainedResize([In][Out] ref int MinWidth, [In][Out] ref int MinHeight, [In][Out] ref int MaxWidth, [In][Out] ref int MaxHeight);
        [PreserveSig]
        [DispId(204)]
        void OnDblClick();
        [PreserveSig]
        [DispId(205)]
        void OnMouseEnter();
        [PreserveSig]
        [DispId(206)]
        void OnMouseLeave();
        [PreserveSig]
        [DispId(207)]
        void OnResize();
        /// <summary>
        /// The payload arrives as a VARIANT mapped to object, with dwSize as its length. The
        /// handler must inspect the runtime type before use.
        /// </summary>
        [PreserveSig]
        [DispId(208)]
        void OnMonitor([In] uint dwIndex, [In] System.DateTime dTime, [In, MarshalAs(UnmanagedType.BStr)] string sPortName, [In] uint dwCtrlCode, [In] uint dwProcessID, [In, MarshalAs(UnmanagedType.BStr)] string sProcessName, [In, MarshalAs(UnmanagedType.Struct)] object vtData, [In] int dwSize);
        /// <summary>
        /// Same fields as OnMonitor, except the data comes as a BSTR string.
        /// </summary>
        [PreserveSig]
        [DispId(209)]
        void OnAscii([In] uint dwIndex, [In] System.DateTime dTime, [In, MarshalAs(UnmanagedType.BStr)] string sPortName, [In] uint dwCtrlCode, [In] uint dwProcessID, [In, MarshalAs(UnmanagedType.BStr)] string sProcessName, [In, MarshalAs(UnmanagedType.BStr)] string sData, [In] int dwSize);
        /// <summary>
        /// Both the socket type and the status are signed bytes.
        /// </summary>
        [PreserveSig]
        [DispId(210)]
        void OnNetStatus([In] sbyte SockType, [In] sbyte Status);
    }

    /// <summary>
    /// The managed face of ICommMonitorXEvents: each event adds or removes a connection-point sink
    /// through ICommMonitorXEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(ICommMonitorXEvents), typeof(ICommMonitorXEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ICommMonitorXEvents_Event
    {
        /// <summary>
        /// Adding the first handler to any of these events goes through the provider type named in
        /// ComEventInterface. Removing handlers goes back through that provider as well.
        /// </summary>
        event ICommMonitorXEvents_OnCanResizeEventHandler OnCanResize;
        event ICommMonitorXEvents_OnClickEventHandler OnClick;
        event ICommMonitorXEvents_OnConstrainedResizeEventHandler OnConstrainedResize;
        event ICommMonitorXEvents_OnDblClickEventHandler OnDblClick;
        event ICommMonitorXEvents_OnMouseEnterEventHandler OnMouseEnter;
        event ICommMonitorXEvents_OnMouseLeaveEventHandler OnMouseLeave;
        event ICommMonitorXEvents_OnResizeEventHandler OnResize;
        event ICommMonitorXEvents_OnMonitorEventHandler OnMonitor;
        event ICommMonitorXEvents_OnAsciiEventHandler OnAscii;
        event ICommMonitorXEvents_OnNetStatusEventHandler OnNetStatus;
    }

    /// <summary>
    /// Each delegate's signature mirrors its source-interface method parameter for parameter,
    /// including ref and MarshalAs, so the provider can forward calls unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICommMonitorXEvents_OnAsciiEventHandler([In] uint dwIndex, [In] System.DateTime dTime, [In, MarshalAs(UnmanagedType.BStr)] string sPortName, [In] uint dwCtrlCode, [In] uint dwProcessID, [In, MarshalAs(UnmanagedType.BStr)] string sProcessName, [In, MarshalAs(UnmanagedType.BStr)] string sData, [In] int dwSize);

    /// <summary>
    /// Because the arguments are ref, a handler changes the values seen by the control, and later
    /// handlers in a multicast chain see the earlier handlers' edits.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICommMonitorXEvents_OnCanResizeEventHandler([In][Out] ref int NewWidth, [In][Out] ref int NewHeight, [In][Out] ref bool Resize);

    [ComVisible(false)]
    public delegate void ICommMonitorXEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void ICommMonitorXEvents_OnConstrainedResizeEventHandler([In][Out] ref int MinWidth, [In][Out] ref int MinHeight, [In][Out] ref int MaxWidth, [In][Out] ref int MaxHeight);

    [ComVisible(false)]
    public delegate void ICommMonitorXEvents_OnDblClickEventHandler();

    [ComVisible(false)]
    public delegate void ICommMonitorXEvents_OnMouseEnterEventHandler();

    [ComVisible(false)]
    public delegate void ICommMonitorXEvents_OnMouseLeaveEventHandler();

    /// <summary>
    /// The object parameter is the VARIANT payload from OnMonitor and is not converted to a byte
    /// array by this signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICommMonitorXEvents_OnMonitorEventHandler([In] uint dwIndex, [In] System.DateTime dTime, [In, MarshalAs(UnmanagedType.BStr)] string sPortName, [In] uint dwCtrlCode, [In] uint dwProcessID, [In, MarshalAs(UnmanagedType.BStr)] string sProcessName, [In, MarshalAs(UnmanagedType.Struct)] object vtData, [In] int dwSize);

    [ComVisible(false)]
    public delegate void ICommMonitorXEvents_OnNetStatusEventHandler([In] sbyte SockType, [In] sbyte Status);

    [ComVisible(false)]
    public delegate void ICommMonitorXEvents_OnResizeEventHandler();

    /// <summary>
    /// TxAlignment
    /// </summary>
    [Guid("7E00A9A0-A442-4040-BECA-C5EBDD5F5BAB")]
    public enum TxAlignment
    {
        /// <summary>
        /// Enum values cross the interface as integers, so each member must keep the number shown
        /// here for the control to read it the same way.
        /// </summary>
        taLeftJustify = 0,
        taRightJustify = 1,
        taCenter = 2,
    }

    /// <summary>
    /// TxBevelCut
    /// </summary>
    [Guid("F9A2D413-817F-4515-B39E-5C179CB5A1F5")]
    public enum TxBevelCut
    {
        /// <summary>
        /// BevelInner and BevelOuter both take these four values.
        /// </summary>
        bvNone = 0,
        bvLowered = 1,
        bvRaised = 2,
        bvSpace = 3,
    }

    /// <summary>
    /// TxBevelKind
    /// </summary>
    [Guid("FF02CBFC-3929-49FB-937B-93C2FD8395E2")]
    public enum TxBevelKind
    {
        /// <summary>
        /// Used only by the BevelKind property.
        /// </summary>
        bkNone = 0,
        bkTile = 1,
        bkSoft = 2,
        bkFlat = 3,
    }

    /// <summary>
    /// TxBorderStyle
    /// </summary>
    [Guid("F297BF0B-ED95-4788-A482-289B76A9B8B2")]
    public enum TxBorderStyle
    {
        /// <summary>
        /// BorderStyle accepts only these two values.
        /// </summary>
        bsNone = 0,
        bsSingle = 1,
    }

    /// <summary>
    /// TxDragMode
    /// </summary>
    [Guid("AC36E1EC-0CFC-4BC9-B904-E2CF86A40956")]
    public enum TxDragMode
    {
        /// <summary>
        /// DragMode maps directly onto these two integers.
        /// </summary>
        dmManual = 0,
        dmAutomatic = 1,
    }

    /// <summary>
    /// TxMouseButton
    /// </summary>
    [Guid("CAE1D970-606C-4D5E-BAF0-6B5B3B0BE7DB")]
    public enum TxMouseButton
    {
        /// <summary>
        /// No member of the interfaces shown takes this type, so its numbers matter only where it
        /// is passed as an int.
        /// </summary>
        mbLeft = 0,
        mbRight = 1,
        mbMiddle = 2,
    }

    /// <summary>
    /// TxVerticalAlignment
    /// </summary>
    [Guid("A8332C6E-D295-4D8C-88E6-B8BAE60B8229")]
    public enum TxVerticalAlignment
    {
        /// <summary>
        /// VerticalAlignment takes these three values, numbered independently of TxAlignment.
        /// </summary>
        taAlignTop = 0,
        taAlignBottom = 1,
        taVerticalCenter = 2,
    }
}
