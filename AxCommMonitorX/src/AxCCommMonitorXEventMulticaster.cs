/*
 * Receives event callbacks from the CommMonitorX COM control and forwards each one to the owning
 * AxCCommMonitorX wrapper, passing that wrapper as the sender. Each callback packs its arguments
 * into an event-argument object, or an empty EventArgs when there are none, and calls the matching
 * RaiseOn method on the parent. For callbacks with ref parameters, the values held by the argument
 * object after the raise call are copied back, so the COM caller sees any changes made by
 * handlers.
 */
namespace AxCommMonitorX
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    /// <summary>
    /// ClassInterfaceType.None keeps COM from generating a class interface, so COM clients reach
    /// this object only through the ICommMonitorXEvents interface it implements.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class AxCCommMonitorXEventMulticaster : CommMonitorX.ICommMonitorXEvents {
        
        /// <summary>
        /// Target of every forwarded event; set once by the constructor and never reassigned.
        /// </summary>
        private AxCCommMonitorX parent;
        
        public AxCCommMonitorXEventMulticaster(AxCCommMonitorX parent) {
            this.parent = parent;
        }
        
        public virtual void OnCanResize(ref int newWidth, ref int newHeight, ref bool resize) {
            ICommMonitorXEvents_OnCanResizeEvent e = new ICommMonitorXEvents_OnCanResizeEvent(newWidth, newHeight, resize);
            this.parent.RaiseOnOnCanResize(((object)(this.parent)), e);
            // Copying back after the raise call lets handlers adjust the proposed size or veto it;
            // if the argument object still holds width 200 afterwards, newWidth returns 200 to the
            // caller.
            newWidth = e.newWidth;
            newHeight = e.newHeight;
            resize = e.resize;
        }
        
        public virtual void OnClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnClick(((object)(this.parent)), e);
        }
        
        public virtual void OnConstrainedResize(ref int minWidth, ref int minHeight, ref int maxWidth, ref int maxHeight) {
            ICommMonitorXEvents_OnConstrainedResizeEvent e = new ICommMonitorXEvents_OnConstrainedResizeEvent(minWidth, minHeight, maxWidth, maxHeight);
            this.parent.RaiseOnOnConstrainedResize(((object)(this.parent)), e);
            // All four bounds are written back in the same way, so any handler change to the
            // constraints reaches the COM caller.
            minWidth = e.minWidth;
            minHeight = e.minHeight;
            maxWidth = e.maxWidth;
            maxHeight = e.maxHeight;
        }
        
        public virtual void OnDblClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDblClick(((object)(this.parent)), e);
        }
        
        public virtual void OnMouseEnter() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnMouseEnter(((object)(this.parent)), e);
        }
        
        public virtual void OnMouseLeave() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnMouseLeave(((object)(this.parent)), e);
        }
        
        public virtual void OnResize() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnResize(((object)(this.parent)), e);
        }
        
        /// <summary>
        /// All parameters here are passed by value, so nothing is copied back to the COM caller;
        /// vtData is forwarded untouched as an object.
        /// </summary>
        public virtual void OnMonitor(uint dwIndex, System.DateTime dTime, string sPortName, uint dwCtrlCode, uint dwProcessID, string sProcessName, object vtData, int dwSize) {
            ICommMonitorXEvents_OnMonitorEvent e = new ICommMonitorXEvents_OnMonitorEvent(dwIndex, dTime, sPortName, dwCtrlCode, dwProcessID, sProcessName, vtData, dwSize);
            this.parent.RaiseOnOnMonitor(((object)(this.parent)), e);
        }
        
        public virtual void OnAscii(uint dwIndex, System.DateTime dTime, string sPortName, uint dwCtrlCode, uint dwProcessID, string sProcessName, string sData, int dwSize) {
            ICommMonitorXEvents_OnAsciiEvent e = new ICommMonitorXEvents_OnAsciiEvent(dwIndex, dTime, sPortName, dwCtrlCode, dwProcessID, sProcessName, sData, dwSize);
            this.parent.RaiseOnOnAscii(((object)(this.parent)), e);
        }
        
        public virtual void OnNetStatus(sbyte sockType, sbyte status) {
            ICommMonitorXEvents_OnNetStatusEvent e = new ICommMonitorXEvents_OnNetStatusEvent(sockType, status);
            this.parent.RaiseOnOnNetStatus(((object)(this.parent)), e);
        }
    }
}
