/*
 * Hosts an ActiveX control, identified by a fixed CLSID, as a Windows Forms control. AxHost calls
 * AttachInterfaces to store the control's interface in ocx, and every property forwards to ocx.
 * CreateSink connects an event multicaster to the control's event interface through a
 * connection-point cookie, which DetachSink later disconnects. The multicaster only holds a
 * reference to its owning wrapper.
 */
namespace Axmic {
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{e72be0d0-92b7-4700-9e50-b44b5684a300}")]
    public class AxUserControl1 : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Stays null until AttachInterfaces succeeds, and stays null if that cast fails, so every
        /// property accessor then throws.
        /// </summary>
        private mic._UserControl1 ocx;
        
        private AxUserControl1EventMulticaster eventMulticaster;
        
        /// <summary>
        /// Set only when CreateSink succeeds, and needed by DetachSink to break the event
        /// connection.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the same CLSID as the class attribute, which AxHost uses to create the underlying
        /// ActiveX control.
        /// </summary>
        public AxUserControl1() : 
                base("e72be0d0-92b7-4700-9e50-b44b5684a300") {
        }
        
        /// <summary>
        /// Hidden from designer serialization and from the property grid, so the designer neither
        /// shows nor persists this object-valued property.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
        public virtual mic.clsSmooth clsVUSmoothL {
            get {
                // Reports the property name and whether it was a get or a set, so the caller can
                // tell which access came before the control was attached.
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("clsVUSmoothL", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.clsVUSmoothL;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("clsVUSmoothL", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.clsVUSmoothL = value;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
        public virtual mic.clsSmooth clsVUSmoothR {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("clsVUSmoothR", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.clsVUSmoothR;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("clsVUSmoothR", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.clsVUSmoothR = value;
            }
        }
        
        /// <summary>
        /// Unlike the two clsSmooth properties this one stays browsable, so it appears in the
        /// property grid but is not written into designer code.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1073938438)]
        public virtual float 音量 {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("音量", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.音量;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("音量", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.音量 = value;
            }
        }
        
        /// <summary>
        /// Any failure is only logged, which leaves the control usable without events and leaves
        /// cookie unset.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxUserControl1EventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(mic.__UserControl1));
            }
            catch (System.Exception e) {
                System.Diagnostics.Debug.WriteLine(("Unable to create sink: " + e.ToString()));
            }
        }
        
        protected override void DetachSink() {
            try {
                // If CreateSink failed, cookie is null here, and the resulting exception is caught
                // and logged below.
                this.cookie.Disconnect();
            }
            catch (System.Exception e) {
                System.Diagnostics.Debug.WriteLine(("Unable to detach sink: " + e.ToString()));
            }
        }
        
        protected override void AttachInterfaces() {
            try {
                // The cast throws InvalidCastException if the hosted object lacks this interface,
                // and ocx then keeps its null value.
                this.ocx = ((mic._UserControl1)(this.GetOcx()));
            }
            catch (System.Exception e) {
                System.Diagnostics.Debug.WriteLine(("Unable to attach interfaces: " + e.ToString()));
            }
        }
    }
    
    /// <summary>
    /// With no generated class interface, COM sees only the event interface this class implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxUserControl1EventMulticaster : mic.__UserControl1 {
        
        private AxUserControl1 parent;
        
        public AxUserControl1EventMulticaster(AxUserControl1 parent) {
            this.parent = parent;
        }
    }
}
