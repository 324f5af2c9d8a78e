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
        /// <summary>
        /// DispId -512 is the standard OLE Automation font property; get, let and set all share it
        /// as accessors of one property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-512)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [return: ComAliasNameAttribute("stdole.IFontDisp")]
        public extern virtual stdole.IFontDisp get_Font();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-512)]
        public extern virtual void let_Font([In][MarshalAsAttribute(UnmanagedType.Interface)][ComAliasNameAttribute("stdole.IFontDisp")] stdole.IFontDisp Value);
        /// <summary>
        /// The set accessor takes the font by ref, which is a by-reference property put; let_Font
        /// passes it by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-512)]
        public extern virtual void set_Font([In][MarshalAsAttribute(UnmanagedType.Interface)][ComAliasNameAttribute("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(224)]
        public extern virtual void SetDesignVisible([In] bool Value);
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
    }
}
