using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
namespace CommMonitorX
{
    /// <summary>
    /// Receives the control's COM connection-point events and forwards each one to the delegate set
    /// for it, so managed handlers can be attached per event.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ICommMonitorXEvents_SinkHelper : ICommMonitorXEvents
    {
        /// <summary>
        /// Connection cookie for this sink; it stays 0 until a connection is made and is the value
        /// needed to disconnect the same sink later.
        /// </summary>
        public int m_dwCookie;
        public ICommMonitorXEvents_OnCanResizeEventHandler m_OnCanResizeDelegate;
        public ICommMonitorXEvents_OnClickEventHandler m_OnClickDelegate;
        public ICommMonitorXEvents_OnConstrainedResizeEventHandler m_OnConstrainedResizeDelegate;
        public ICommMonitorXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public ICommMonitorXEvents_OnMouseEnterEventHandler m_OnMouseEnterDelegate;
        public ICommMonitorXEvents_OnMouseLeaveEventHandler m_OnMouseLeaveDelegate;
        public ICommMonitorXEvents_OnResizeEventHandler m_OnResizeDelegate;
        public ICommMonitorXEvents_OnMonitorEventHandler m_OnMonitorDelegate;
        public ICommMonitorXEvents_OnAsciiEventHandler m_OnAsciiDelegate;
        public ICommMonitorXEvents_OnNetStatusEventHandler m_OnNetStatusDelegate;
        /// <summary>
        /// Every event method does nothing when its delegate is null, so an event with no handler
        /// is dropped without error instead of faulting back into the control.
        /// </summary>
        public void OnCanResize(ref int a, ref int b, ref bool c)
        {
            if (m_OnCanResizeDelegate != null)
            {
                // Parameters are passed by ref so a handler can change the proposed size or the
                // accept flag and the control reads the new values back.
                m_OnCanResizeDelegate(ref a, ref b, ref c);
                return;
            }
        }
        public void OnClick()
        {
            if (m_OnClickDelegate != null)
            {
                m_OnClickDelegate();
                return;
            }
        }
        public void OnConstrainedResize(ref int a, ref int b, ref int c, ref int d)
        {
            if (m_OnConstrainedResizeDelegate != null)
            {
                // By-ref for the same reason as OnCanResize: handler changes to the constraint
                // values go back to the caller.
                m_OnConstrainedResizeDelegate(ref a, ref b, ref c, ref d);
                return;
            }
        }
        public void OnDblClick()
        {
            if (m_OnDblClickDelegate != null)
            {
                m_OnDblClickDelegate();
                return;
            }
        }
        public void OnMouseEnter()
        {
            if (m_OnMouseEnterDelegate != null)
            {
                m_OnMouseEnterDelegate();
                return;
            }
        }
        public void OnMouseLeave()
        {
            if (m_OnMouseLeaveDelegate != null)
            {
                m_OnMouseLeaveDelegate();
                return;
            }
        }
        public void OnResize()
        {
            if (m_OnResizeDelegate != null)
            {
                m_OnResizeDelegate();
                return;
            }
        }
        /// <summary>
        /// Arguments are passed through unchanged; the payload arrives as object because it comes
        /// in as a COM VARIANT, unlike OnAscii, which receives it as a string.
        /// </summary>
        public void OnMonitor(uint a, DateTime b, string c, uint d, uint e, string f, object g, int h)
        {
            if (m_OnMonitorDelegate != null)
            {
                m_OnMonitorDelegate(a, b, c, d, e, f, g, h);
                return;
            }
        }
        public void OnAscii(uint a, DateTime b, string c, uint d, uint e, string f, string g, int h)
        {
            if (m_OnAsciiDelegate != null)
            {
                m_OnAsciiDelegate(a, b, c, d, e, f, g, h);
                return;
            }
        }
        public void OnNetStatus(sbyte a, sbyte b)
        {
            if (m_OnNetStatusDelegate != null)
            {
                m_OnNetStatusDelegate(a, b);
                return;
            }
        }
        /// <summary>
        /// Internal so only this assembly creates sinks; every delegate starts null, so no event
        /// reaches managed code until a handler is assigned.
        /// </summary>
        internal ICommMonitorXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnCanResizeDelegate = null;
            m_OnClickDelegate = null;
            m_OnConstrainedResizeDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnMouseEnterDelegate = null;
            m_OnMouseLeaveDelegate = null;
            m_OnResizeDelegate = null;
            m_OnMonitorDelegate = null;
            m_OnAsciiDelegate = null;
            m_OnNetStatusDelegate = null;
        }
    }
    /// <summary>
    /// Runtime-callable wrapper for the control's coclass; the GUID must match the registered class
    /// or creation fails.
    /// </summary>
    [ComImport]
    [Guid("B6F498FE-88D4-4613-A737-4662C1D0D5E5")]
    [ComSourceInterfaces(typeof(ICommMonitorXEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class CCommMonitorXClass : ICommMonitorX, CCommMonitorX, ICommMonitorXEvents_Event
    {
        [DispId(201)]
        public extern virtual TxAlignment Alignment { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(202)]
        public extern virtual bool AutoSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(203)]
        public extern virtual TxBevelCut BevelInner { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(204)]
        public extern virtual TxBevelKind BevelKind { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(205)]
        public extern virtual TxBevelCut BevelOuter { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(206)]
        public extern virtual int BevelWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(207)]
        public extern virtual int BorderWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(208)]
        public extern virtual TxBorderStyle BorderStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-518)]
        public extern virtual string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(-501)]
        [ComAliasName("stdole.OLE_COLOR")]
        public extern virtual uint Color { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(209)]
        public extern virtual bool Ctl3D { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(210)]
        public extern virtual bool UseDockManager { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(211)]
        public extern virtual bool DockSite { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(212)]
        public extern virtual bool DoubleBuffered { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(213)]
        public extern virtual short DragCursor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(214)]
        public extern virtual TxDragMode DragMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-514)]
        public extern virtual bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(215)]
        public extern virtual bool FullRepaint { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// DispId -512 is the standard OLE Automation font property; get, let and set all share it
        /// as accessors of one property.
        /// </summary>
        [DispId(-512)]
        public extern virtual stdole.IFontDisp Font
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            [return: ComAliasNameAttribute("stdole.IFontDisp")]
            get;
            // The set accessor is the by-reference property put; let_Font passes the font by
            // value.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAsAttribute(UnmanagedType.Interface), ComAliasNameAttribute("stdole.IFontDisp")]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-512)]
        public extern virtual void let_Font([In][MarshalAsAttribute(UnmanagedType.Interface)][ComAliasNameAttribute("stdole.IFontDisp")] stdole.IFontDisp Value);
        [DispId(216)]
        public extern virtual bool Locked { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(217)]
        public extern virtual bool ParentBackground { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(218)]
        public extern virtual bool ParentColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(219)]
        public extern virtual bool ParentCtl3D { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(220)]
        public extern virtual bool ParentDoubleBuffered { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(221)]
        public extern virtual bool ShowCaption { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(222)]
        public extern virtual TxVerticalAlignment VerticalAlignment { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(223)]
        public extern virtual bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(224)]
        public extern virtual void SetDesignVisible([In] bool Value);
        [DispId(225)]
        public extern virtual bool AlignDisabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(226)]
        public extern virtual bool MouseInClient { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(227)]
        public extern virtual int VisibleDockClientCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(228)]
        public extern virtual int DrawTextBiDiModeFlagsReadingOnly();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(229)]
        public extern virtual void InitiateAction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(230)]
        public extern virtual bool IsRightToLeft();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(231)]
        public extern virtual bool UseRightToLeftReading();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(232)]
        public extern virtual bool UseRightToLeftScrollBar();
        [DispId(233)]
        public extern virtual int ExplicitLeft { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(234)]
        public extern virtual int ExplicitTop { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(235)]
        public extern virtual int ExplicitWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(236)]
        public extern virtual int ExplicitHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(237)]
        public extern virtual bool AlignWithMargins { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(238)]
        public extern virtual bool ParentCustomHint { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(239)]
        public extern virtual void SetSubComponent([In] bool IsSubComponent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(240)]
        public extern virtual void DisposeOf();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(241)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string QualifiedClassName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(242)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string UnitScope();
        /// <summary>
        /// Both arguments are marshaled as BSTRs; the bool result is what the control reports for
        /// the start.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(243)]
        public extern virtual bool StartMonitor([In][MarshalAs(UnmanagedType.BStr)] string cKey, [In][MarshalAs(UnmanagedType.BStr)] string cPortName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(244)]
        public extern virtual bool StopMonitor();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(245)]
        public extern virtual bool PauseMonitor([In] bool bPause);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(246)]
        public extern virtual uint SerialCtrlCode([In] uint ctlCode);
        /// <summary>
        /// DispIds are not in declaration order (248 before 247); dispatch goes by the id, so each
        /// attribute must keep its value and the order of the members does not matter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(248)]
        public extern virtual void About();
        /// <summary>
        /// The socket type is a signed byte and the port an unsigned 16-bit value (0 to 65535);
        /// these types must match the type library or the call fails at runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(247)]
        public extern virtual void StartNet([In][MarshalAs(UnmanagedType.BStr)] string cKey, [In]sbyte dwSocketType, [In][MarshalAs(UnmanagedType.BStr)] string sServerPass, [In][MarshalAs(UnmanagedType.BStr)] string sIPAddr, [In]ushort dwPort);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(249)]
        public extern virtual void StopNet();
        [DispId(250)]
        public extern virtual bool Active { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(251)]
        public extern virtual sbyte SockType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(252)]
        public extern virtual string LastIP { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(253)]
        public extern virtual ushort LastPort { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public extern virtual event ICommMonitorXEvents_OnCanResizeEventHandler OnCanResize;
        public extern virtual event ICommMonitorXEvents_OnClickEventHandler OnClick;
        public extern virtual event ICommMonitorXEvents_OnConstrainedResizeEventHandler OnConstrainedResize;
        public extern virtual event ICommMonitorXEvents_OnDblClickEventHandler OnDblClick;
        public extern virtual event ICommMonitorXEvents_OnMouseEnterEventHandler OnMouseEnter;
        public extern virtual event ICommMonitorXEvents_OnMouseLeaveEventHandler OnMouseLeave;
        public extern virtual event ICommMonitorXEvents_OnResizeEventHandler OnResize;
        public extern virtual event ICommMonitorXEvents_OnMonitorEventHandler OnMonitor;
        public extern virtual event ICommMonitorXEvents_OnAsciiEventHandler OnAscii;
        public extern virtual event ICommMonitorXEvents_OnNetStatusEventHandler OnNetStatus;
    }
}
