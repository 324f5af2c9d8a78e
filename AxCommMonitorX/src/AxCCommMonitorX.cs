/*
 * Hosts a COM ActiveX control on a Windows Forms surface by deriving from AxHost, and turns its
 * COM properties, methods and events into ordinary .NET members. AxHost first calls
 * AttachInterfaces, which stores the control's ICommMonitorX interface in ocx. It then calls
 * CreateSink, which registers an AxCCommMonitorXEventMulticaster on the control's
 * ICommMonitorXEvents connection point and keeps the returned cookie so that DetachSink can unhook
 * it later. Nearly every property and method checks ocx and forwards the call, and throws
 * InvalidActiveXStateException while ocx is still null. Each event is stored in a private delegate
 * field, and the internal RaiseOn methods invoke the matching field.
 */
using CommMonitorX;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxCommMonitorX
{
    /// <summary>
    /// ClsidAttribute names the COM class that AxHost instantiates, and it must match the GUID
    /// string passed to the base constructor below. DesignTimeVisible(true) lets the Windows Forms
    /// designer show the component.
    /// </summary>
    [AxHost.ClsidAttribute("{b6f498fe-88d4-4613-a737-4662c1d0d5e5}")]
    [DesignTimeVisible(true)]
    public class AxCCommMonitorX : AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds, so every forwarding member below tests it
        /// first. If the cast in AttachInterfaces fails, it stays null for the life of the wrapper.
        /// </summary>
        private ICommMonitorX ocx;

        /// <summary>
        /// The event sink object handed to the COM connection point. It is constructed with this
        /// wrapper so it can reach the RaiseOn methods.
        /// </summary>
        private AxCCommMonitorXEventMulticaster eventMulticaster;

        /// <summary>
        /// Stores the connection made in CreateSink so DetachSink can disconnect that same advise.
        /// It stays null if CreateSink failed before the connection was made.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// Backing delegates for the custom events declared further down. Each is null while no
        /// handler is subscribed, which is why the RaiseOn methods use a null-conditional invoke.
        /// </summary>
        private ICommMonitorXEvents_OnCanResizeEventHandler onCanResizeHandler;
        private EventHandler onClickHandler;
        private ICommMonitorXEvents_OnConstrainedResizeEventHandler onConstrainedResizeHandler;
        private EventHandler onDblClickHandler;
        private EventHandler onMouseEnterHandler;
        private EventHandler onMouseLeaveHandler;
        private EventHandler onResizeHandler;
        /// <summary>
        /// The OnMonitor, OnAscii and OnNetStatus handlers use event-specific delegate types from
        /// the CommMonitorX namespace, so their argument objects carry control-defined data rather
        /// than plain EventArgs.
        /// </summary>
        private ICommMonitorXEvents_OnMonitorEventHandler onMonitorHandler;
        private ICommMonitorXEvents_OnAsciiEventHandler onAsciiHandler;
        private ICommMonitorXEvents_OnNetStatusEventHandler onNetStatusHandler;

        /// <summary>
        /// Every forwarding property follows the same pattern as this one. Hidden serialization
        /// stops the designer from writing the value into generated form code, because the value
        /// lives in the COM control and reading it before the control exists would throw.
        /// </summary>
        [DispId(201)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxAlignment Alignment
        {
            get
            {
                // The exception records the property name and whether a get or a set was
                // attempted, so a failure tells you which access ran before the control was
                // attached.
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Alignment", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Alignment;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Alignment", ActiveXInvokeKind.PropertySet);
                }
                ocx.Alignment = value;
            }
        }

        /// <summary>
        /// The wrapper name differs from the COM member it forwards to, ocx.AutoSize, so it does
        /// not collide with the AutoSize property that Control already defines.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(202)]
        public virtual bool CtlAutoSize
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("CtlAutoSize", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutoSize;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("CtlAutoSize", ActiveXInvokeKind.PropertySet);
                }
                ocx.AutoSize = value;
            }
        }

        /// <summary>
        /// BevelInner and BevelOuter share the TxBevelCut enum type. Values pass straight through
        /// without any mapping.
        /// </summary>
        [DispId(203)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxBevelCut BevelInner
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("BevelInner", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BevelInner;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("BevelInner", ActiveXInvokeKind.PropertySet);
                }
                ocx.BevelInner = value;
            }
        }

        [DispId(204)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxBevelKind BevelKind
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("BevelKind", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BevelKind;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("BevelKind", ActiveXInvokeKind.PropertySet);
                }
                ocx.BevelKind = value;
            }
        }

        [DispId(205)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxBevelCut BevelOuter
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("BevelOuter", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BevelOuter;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("BevelOuter", ActiveXInvokeKind.PropertySet);
                }
                ocx.BevelOuter = value;
            }
        }

        /// <summary>
        /// The integer passes to the control as is. This wrapper performs no range check, so any
        /// limits on width are up to the COM side.
        /// </summary>
        [DispId(206)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BevelWidth
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("BevelWidth", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BevelWidth;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("BevelWidth", ActiveXInvokeKind.PropertySet);
                }
                ocx.BevelWidth = value;
            }
        }

        /// <summary>
        /// Same unchecked int pass-through as BevelWidth.
        /// </summary>
        [DispId(207)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BorderWidth
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("BorderWidth", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderWidth;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("BorderWidth", ActiveXInvokeKind.PropertySet);
                }
                ocx.BorderWidth = value;
            }
        }

        /// <summary>
        /// This uses the control's own TxBorderStyle enum, not the Windows Forms BorderStyle enum,
        /// so values from the two types are not interchangeable.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(208)]
        public virtual TxBorderStyle BorderStyle
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("BorderStyle", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderStyle;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("BorderStyle", ActiveXInvokeKind.PropertySet);
                }
                ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// The string goes straight to the control's caption.
        /// </summary>
        [DispId(-518)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Caption", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Caption;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Caption", ActiveXInvokeKind.PropertySet);
                }
                ocx.Caption = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the COM side stores this value as an unsigned 32-bit OLE
        /// color, while .NET callers work with System.Drawing.Color.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(-501)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color Color
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Color", ActiveXInvokeKind.PropertyGet);
                }
                // AxHost's helper turns the OLE color value from the control back into a Color, so
                // callers never see the raw uint.
                return GetColorFromOleColor(ocx.Color);
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Color", ActiveXInvokeKind.PropertySet);
                }
                // The value is converted to an OLE color first. For example, Color.Red becomes
                // 0x000000FF (255), because OLE colors pack red in the low byte, then green, then
                // blue.
                ocx.Color = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Forwarded unchanged, like the other boolean properties. This one and ParentCtl3D are
        /// separate members on the COM control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(209)]
        public virtual bool Ctl3D
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Ctl3D", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Ctl3D;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Ctl3D", ActiveXInvokeKind.PropertySet);
                }
                ocx.Ctl3D = value;
            }
        }

        /// <summary>
        /// UseDockManager and DockSite are independent booleans on the COM side, and this wrapper
        /// does not link one to the other.
        /// </summary>
        [DispId(210)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UseDockManager
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("UseDockManager", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UseDockManager;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("UseDockManager", ActiveXInvokeKind.PropertySet);
                }
                ocx.UseDockManager = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(211)]
        public virtual bool DockSite
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DockSite", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DockSite;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DockSite", ActiveXInvokeKind.PropertySet);
                }
                ocx.DockSite = value;
            }
        }

        [DispId(212)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DoubleBuffered
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoubleBuffered", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DoubleBuffered;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoubleBuffered", ActiveXInvokeKind.PropertySet);
                }
                ocx.DoubleBuffered = value;
            }
        }

        /// <summary>
        /// A 16-bit value passed unchanged. Its meaning as a cursor identifier is defined by the
        /// control, not here.
        /// </summary>
        [DispId(213)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short DragCursor
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DragCursor", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DragCursor;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DragCursor", ActiveXInvokeKind.PropertySet);
                }
                ocx.DragCursor = value;
            }
        }

        [DispId(214)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxDragMode DragMode
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DragMode", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DragMode;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DragMode", ActiveXInvokeKind.PropertySet);
                }
                ocx.DragMode = value;
            }
        }

        /// <summary>
        /// Unlike most properties here, Enabled overrides a Control member and never throws when
        /// the control is missing. It falls back to the base Control state instead.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [DispId(-514)]
        public override bool Enabled
        {
            get
            {
                // The control's value is read only when ocx exists and PropsValid() reports usable
                // properties. Before that point, the answer comes from base.Enabled.
                if (ocx != null && PropsValid())
                {
                    return ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // The base value is set first so it is kept even before the COM control is
                // attached. It is then pushed to the control once ocx is available.
                base.Enabled = value;
                if (ocx != null)
                {
                    ocx.Enabled = value;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(215)]
        public virtual bool FullRepaint
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("FullRepaint", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FullRepaint;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("FullRepaint", ActiveXInvokeKind.PropertySet);
                }
                ocx.FullRepaint = value;
            }
        }

        /// <summary>
        /// Like Enabled, this overrides Control.Font and falls back to the base font instead of
        /// throwing. ComAliasName marks the COM type as IFontDisp.
        /// </summary>
        [ComAliasName("stdole.IFontDisp")]
        [Browsable(true)]
        [DispId(-512)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Font Font
        {
            get
            {
                if (ocx != null && PropsValid())
                {
                    return GetFontFromIFont(ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // The font is converted to an IFontDisp before anything is assigned. If the
                // conversion throws, neither the base font nor the control font has been changed.
                stdole.IFontDisp fontDisp = (stdole.IFontDisp)GetIFontFromFont(value);
                base.Font = value;
                if (ocx != null)
                {
                    // let_Font performs the property-put by value, handing the control the
                    // converted font object.
                    ocx.let_Font(fontDisp);
                }
            }
        }

        /// <summary>
        /// Forwarded unchanged. Any effect on user interaction is decided by the COM control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(216)]
        public virtual bool Locked
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Locked", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Locked;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Locked", ActiveXInvokeKind.PropertySet);
                }
                ocx.Locked = value;
            }
        }

        /// <summary>
        /// The Parent* flags that follow, including ParentColor, ParentCtl3D, ParentDoubleBuffered
        /// and ParentCustomHint, each forward a separate boolean. This wrapper does not reconcile
        /// them with Color, Ctl3D or DoubleBuffered.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(217)]
        public virtual bool ParentBackground
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ParentBackground", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ParentBackground;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ParentBackground", ActiveXInvokeKind.PropertySet);
                }
                ocx.ParentBackground = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(218)]
        public virtual bool ParentColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ParentColor", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ParentColor;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ParentColor", ActiveXInvokeKind.PropertySet);
                }
                ocx.ParentColor = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(219)]
        public virtual bool ParentCtl3D
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ParentCtl3D", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ParentCtl3D;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ParentCtl3D", ActiveXInvokeKind.PropertySet);
                }
                ocx.ParentCtl3D = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(220)]
        public virtual bool ParentDoubleBuffered
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ParentDoubleBuffered", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ParentDoubleBuffered;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ParentDoubleBuffered", ActiveXInvokeKind.PropertySet);
                }
                ocx.ParentDoubleBuffered = value;
            }
        }

        [DispId(221)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowCaption
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ShowCaption", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowCaption;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ShowCaption", ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowCaption = value;
            }
        }

        /// <summary>
        /// Uses the control's TxVerticalAlignment enum and is independent of the horizontal
        /// Alignment property above.
        /// </summary>
        [DispId(222)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxVerticalAlignment VerticalAlignment
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("VerticalAlignment", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.VerticalAlignment;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("VerticalAlignment", ActiveXInvokeKind.PropertySet);
                }
                ocx.VerticalAlignment = value;
            }
        }

        /// <summary>
        /// Named with a prefix because it maps to ocx.Visible, which keeps it apart from
        /// Control.Visible on the host. Setting one does not set the other here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(223)]
        public virtual bool CtlVisible
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("CtlVisible", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Visible;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("CtlVisible", ActiveXInvokeKind.PropertySet);
                }
                ocx.Visible = value;
            }
        }

        /// <summary>
        /// The read-only properties from here through ExplicitHeight have only a getter and are
        /// Browsable(false), so the property grid never lists them.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(225)]
        public virtual bool AlignDisabled
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("AlignDisabled", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AlignDisabled;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(226)]
        public virtual bool MouseInClient
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("MouseInClient", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MouseInClient;
            }
        }

        /// <summary>
        /// Returns the count the control reports at the time of the call. Nothing is cached in the
        /// wrapper.
        /// </summary>
        [DispId(227)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VisibleDockClientCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("VisibleDockClientCount", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.VisibleDockClientCount;
            }
        }

        /// <summary>
        /// ExplicitLeft, ExplicitTop, ExplicitWidth and ExplicitHeight report the control's own
        /// values. They are separate from the Left, Top, Width and Height of the AxHost itself.
        /// </summary>
        [DispId(233)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ExplicitLeft
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ExplicitLeft", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ExplicitLeft;
            }
        }

        [DispId(234)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual int ExplicitTop
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ExplicitTop", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ExplicitTop;
            }
        }

        [DispId(235)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual int ExplicitWidth
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ExplicitWidth", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ExplicitWidth;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(236)]
        public virtual int ExplicitHeight
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ExplicitHeight", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ExplicitHeight;
            }
        }

        /// <summary>
        /// Forwarded unchanged, like the other layout flags.
        /// </summary>
        [DispId(237)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AlignWithMargins
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("AlignWithMargins", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AlignWithMargins;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("AlignWithMargins", ActiveXInvokeKind.PropertySet);
                }
                ocx.AlignWithMargins = value;
            }
        }

        [DispId(238)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ParentCustomHint
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ParentCustomHint", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ParentCustomHint;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ParentCustomHint", ActiveXInvokeKind.PropertySet);
                }
                ocx.ParentCustomHint = value;
            }
        }

        /// <summary>
        /// A read/write switch on the COM control. This wrapper does not coordinate it with
        /// StartNet, StopNet or StartMonitor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(250)]
        public virtual bool Active
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Active", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Active;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Active", ActiveXInvokeKind.PropertySet);
                }
                ocx.Active = value;
            }
        }

        /// <summary>
        /// A signed byte, so the range is -128 to 127. It has the same type as the dwSocketType
        /// parameter of StartNet.
        /// </summary>
        [DispId(251)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual sbyte SockType
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("SockType", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SockType;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("SockType", ActiveXInvokeKind.PropertySet);
                }
                ocx.SockType = value;
            }
        }

        /// <summary>
        /// Read and written as a plain string. This wrapper does not parse or validate the address
        /// format.
        /// </summary>
        [DispId(252)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string LastIP
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("LastIP", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LastIP;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("LastIP", ActiveXInvokeKind.PropertySet);
                }
                ocx.LastIP = value;
            }
        }

        /// <summary>
        /// An unsigned 16-bit value, so any port from 0 to 65535 fits. It has the same type as
        /// StartNet's dwPort parameter.
        /// </summary>
        [DispId(253)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ushort LastPort
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("LastPort", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LastPort;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("LastPort", ActiveXInvokeKind.PropertySet);
                }
                ocx.LastPort = value;
            }
        }

        /// <summary>
        /// Each event exposes its private delegate field through explicit add and remove accessors.
        /// Handlers added here are called only when the matching RaiseOn method runs.
        /// </summary>
        public event ICommMonitorXEvents_OnCanResizeEventHandler OnCanResize
        {
            // Synchronized makes the accessor lock on this instance. Two threads subscribing at
            // once therefore cannot lose a handler in the read-combine-write of the delegate
            // field.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onCanResizeHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onCanResizeHandler -= value;
            }
        }

        /// <summary>
        /// Uses the standard EventHandler signature, so subscribers receive whatever sender and
        /// EventArgs the raise call supplies.
        /// </summary>
        public event EventHandler OnClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onClickHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onClickHandler -= value;
            }
        }

        public event ICommMonitorXEvents_OnConstrainedResizeEventHandler OnConstrainedResize
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onConstrainedResizeHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onConstrainedResizeHandler -= value;
            }
        }

        public event EventHandler OnDblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onDblClickHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onDblClickHandler -= value;
            }
        }

        public event EventHandler OnMouseEnter
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onMouseEnterHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onMouseEnterHandler -= value;
            }
        }

        public event EventHandler OnMouseLeave
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onMouseLeaveHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onMouseLeaveHandler -= value;
            }
        }

        public event EventHandler OnResize
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onResizeHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onResizeHandler -= value;
            }
        }

        /// <summary>
        /// Subscribers receive an ICommMonitorXEvents_OnMonitorEvent argument object, not plain
        /// EventArgs.
        /// </summary>
        public event ICommMonitorXEvents_OnMonitorEventHandler OnMonitor
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onMonitorHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onMonitorHandler -= value;
            }
        }

        public event ICommMonitorXEvents_OnAsciiEventHandler OnAscii
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onAsciiHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onAsciiHandler -= value;
            }
        }

        /// <summary>
        /// The last of the ten events, and it follows the same synchronized add/remove pattern.
        /// </summary>
        public event ICommMonitorXEvents_OnNetStatusEventHandler OnNetStatus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onNetStatusHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onNetStatusHandler -= value;
            }
        }

        /// <summary>
        /// Passes the control's CLSID string to AxHost, which uses it to create the COM object when
        /// the handle is created. It must match the ClsidAttribute on the class.
        /// </summary>
        public AxCCommMonitorX()
            : base("b6f498fe-88d4-4613-a737-4662c1d0d5e5")
        {
        }

        /// <summary>
        /// This method and all those below use the same guard: they throw
        /// InvalidActiveXStateException with MethodInvoke when ocx is null, and otherwise forward
        /// their arguments unchanged.
        /// </summary>
        public virtual void SetSubComponent(bool isSubComponent)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SetSubComponent", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSubComponent(isSubComponent);
        }

        /// <summary>
        /// Forwards only to the COM object's DisposeOf. It does not run Dispose on this AxHost
        /// wrapper, which still has to be disposed through the normal Windows Forms path.
        /// </summary>
        public virtual void DisposeOf()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("DisposeOf", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DisposeOf();
        }

        /// <summary>
        /// Returns the string produced by the COM control unchanged.
        /// </summary>
        public virtual string QualifiedClassName()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("QualifiedClassName", ActiveXInvokeKind.MethodInvoke);
            }
            string result = ocx.QualifiedClassName();
            return result;
        }

        public virtual string UnitScope()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("UnitScope", ActiveXInvokeKind.MethodInvoke);
            }
            string result = ocx.UnitScope();
            return result;
        }

        /// <summary>
        /// The two strings go to the control as given, and the control's bool result comes back
        /// unchanged. This wrapper adds no check on the key or the port name.
        /// </summary>
        public virtual bool StartMonitor(string cKey, string cPortName)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("StartMonitor", ActiveXInvokeKind.MethodInvoke);
            }
            bool result = ocx.StartMonitor(cKey, cPortName);
            return result;
        }

        /// <summary>
        /// Returns whatever success flag the control reports, with no wrapper state to update.
        /// </summary>
        public virtual bool StopMonitor()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("StopMonitor", ActiveXInvokeKind.MethodInvoke);
            }
            bool result = ocx.StopMonitor();
            return result;
        }

        /// <summary>
        /// A single method handles both directions: the bPause argument goes to the control
        /// unchanged, and the control's bool result is returned.
        /// </summary>
        public virtual bool PauseMonitor(bool bPause)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("PauseMonitor", ActiveXInvokeKind.MethodInvoke);
            }
            bool result = ocx.PauseMonitor(bPause);
            return result;
        }

        /// <summary>
        /// Passes a 32-bit unsigned code in and returns the control's 32-bit unsigned reply, with
        /// no translation in either direction.
        /// </summary>
        public virtual uint SerialCtrlCode(uint ctlCode)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SerialCtrlCode", ActiveXInvokeKind.MethodInvoke);
            }
            uint result = ocx.SerialCtrlCode(ctlCode);
            return result;
        }

        /// <summary>
        /// Forwards a parameterless call. Any UI it shows comes from the COM control.
        /// </summary>
        public virtual void About()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("About", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.About();
        }

        /// <summary>
        /// No result is returned, so any outcome has to be observed some other way, for example
        /// through OnNetStatus or the LastIP and LastPort properties. Argument types match SockType
        /// (sbyte) and LastPort (ushort).
        /// </summary>
        public virtual void StartNet(string cKey, sbyte dwSocketType, string sServerPass, string sIPAddr, ushort dwPort)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("StartNet", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.StartNet(cKey, dwSocketType, sServerPass, sIPAddr, dwPort);
        }

        /// <summary>
        /// Has no return value, like StartNet.
        /// </summary>
        public virtual void StopNet()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("StopNet", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.StopNet();
        }

        /// <summary>
        /// Forwards the flag to the control and has no effect on the visibility of this AxHost
        /// wrapper.
        /// </summary>
        public virtual void SetDesignVisible(bool value)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SetDesignVisible", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetDesignVisible(value);
        }

        /// <summary>
        /// Returns the control's integer flags as they are, with no interpretation here.
        /// </summary>
        public virtual int DrawTextBiDiModeFlagsReadingOnly()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("DrawTextBiDiModeFlagsReadingOnly", ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.DrawTextBiDiModeFlagsReadingOnly();
            return result;
        }

        public virtual void InitiateAction()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("InitiateAction", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.InitiateAction();
        }

        /// <summary>
        /// IsRightToLeft, UseRightToLeftReading and UseRightToLeftScrollBar each query the control
        /// separately and return its bool without combining them.
        /// </summary>
        public virtual bool IsRightToLeft()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("IsRightToLeft", ActiveXInvokeKind.MethodInvoke);
            }
            bool result = ocx.IsRightToLeft();
            return result;
        }

        public virtual bool UseRightToLeftReading()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("UseRightToLeftReading", ActiveXInvokeKind.MethodInvoke);
            }
            bool result = ocx.UseRightToLeftReading();
            return result;
        }

        public virtual bool UseRightToLeftScrollBar()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("UseRightToLeftScrollBar", ActiveXInvokeKind.MethodInvoke);
            }
            bool result = ocx.UseRightToLeftScrollBar();
            return result;
        }

        /// <summary>
        /// AxHost calls this after AttachInterfaces, so ocx is already set when the connection
        /// point is looked up. Exceptions are swallowed, so a failed hookup leaves the control
        /// working but its events never reach the handlers.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is created before the connection so it already exists when the
                // COM control starts sending events through the cookie.
                eventMulticaster = new AxCCommMonitorXEventMulticaster(this);
                // Advises the sink on the ICommMonitorXEvents connection point of ocx. If ocx is
                // null or the control has no such connection point, the constructor throws and
                // cookie stays unassigned.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(ICommMonitorXEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Undoes CreateSink by disconnecting the stored cookie. Any exception, including the null
        /// case when CreateSink never connected, is swallowed.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Disconnect ends the advise made in CreateSink, after which the control no longer
                // sends events to the multicaster.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the COM object exists, and it is the only place that assigns ocx.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // The cast fails if the object does not implement ICommMonitorX. In that case the
                // exception is swallowed, ocx stays null, and later property or method calls throw
                // InvalidActiveXStateException.
                ocx = (ICommMonitorX)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The RaiseOn methods invoke their handler field with the sender and argument object they
        /// receive. They are internal, so only code in this assembly can raise the events.
        /// </summary>
        internal void RaiseOnOnCanResize(object sender, ICommMonitorXEvents_OnCanResizeEvent e)
        {
            // The null-conditional reads the field once. A handler removed after that read still
            // gets this call, and a null field means no handlers, so nothing happens.
            onCanResizeHandler?.Invoke(sender, e);
        }

        /// <summary>
        /// Same pattern for the EventHandler-typed events (click, double-click, mouse enter and
        /// leave, resize): sender and EventArgs are passed through unchanged.
        /// </summary>
        internal void RaiseOnOnClick(object sender, EventArgs e)
        {
            onClickHandler?.Invoke(sender, e);
        }

        internal void RaiseOnOnConstrainedResize(object sender, ICommMonitorXEvents_OnConstrainedResizeEvent e)
        {
            onConstrainedResizeHandler?.Invoke(sender, e);
        }

        internal void RaiseOnOnDblClick(object sender, EventArgs e)
        {
            onDblClickHandler?.Invoke(sender, e);
        }

        internal void RaiseOnOnMouseEnter(object sender, EventArgs e)
        {
            onMouseEnterHandler?.Invoke(sender, e);
        }

        internal void RaiseOnOnMouseLeave(object sender, EventArgs e)
        {
            onMouseLeaveHandler?.Invoke(sender, e);
        }

        internal void RaiseOnOnResize(object sender, EventArgs e)
        {
            onResizeHandler?.Invoke(sender, e);
        }

        /// <summary>
        /// The OnMonitor argument object is passed to subscribers as received, without copying or
        /// inspection.
        /// </summary>
        internal void RaiseOnOnMonitor(object sender, ICommMonitorXEvents_OnMonitorEvent e)
        {
            onMonitorHandler?.Invoke(sender, e);
        }

        internal void RaiseOnOnAscii(object sender, ICommMonitorXEvents_OnAsciiEvent e)
        {
            onAsciiHandler?.Invoke(sender, e);
        }

        /// <summary>
        /// Raises OnNetStatus with the received argument and follows the same null-safe invoke as
        /// the other RaiseOn methods.
        /// </summary>
        internal void RaiseOnOnNetStatus(object sender, ICommMonitorXEvents_OnNetStatusEvent e)
        {
            onNetStatusHandler?.Invoke(sender, e);
        }
    }
}
