/*
 * Wraps an ActiveX control for Windows Forms hosting and turns its COM events into .NET events.
 * AxActiveQueryBuilderX gets the control's interface in AttachInterfaces and forwards method calls
 * to it, refusing them while that interface is unset. CreateSink registers an
 * AxActiveQueryBuilderXEventMulticaster as the control's event sink. Each callback from the
 * control builds an argument object and calls the matching Raise method on the host, which invokes
 * subscribers with the host as sender. For the filter and key-press callbacks, values that
 * handlers write back into the argument object are copied into the by-reference parameters, so the
 * control receives the handlers' answer.
 */
namespace AxActiveQueryBuilderXControls
{
    using System;

    /// <summary>
    /// Carries a procedure name and its visible flag to OnFilterProcedure handlers. Handlers may
    /// change visible, and the multicaster returns the changed value to the control.
    /// </summary>
    public class IActiveQueryBuilderXEvents_OnFilterProcedureEvent
    {
        public string procedureName;
        public bool visible;

        public IActiveQueryBuilderXEvents_OnFilterProcedureEvent(string procedureName, bool visible)
        {
            this.procedureName = procedureName;
            this.visible = visible;
        }
    }

    /// <summary>
    /// Same shape as the procedure filter argument, here for a view name.
    /// </summary>
    public class IActiveQueryBuilderXEvents_OnFilterViewEvent
    {
        public string viewName;
        public bool visible;

        public IActiveQueryBuilderXEvents_OnFilterViewEvent(string viewName, bool visible)
        {
            this.viewName = viewName;
            this.visible = visible;
        }
    }

    /// <summary>
    /// Same shape as the procedure filter argument, here for a table name.
    /// </summary>
    public class IActiveQueryBuilderXEvents_OnFilterTableEvent
    {
        public string tableName;
        public bool visible;

        public IActiveQueryBuilderXEvents_OnFilterTableEvent(string tableName, bool visible)
        {
            this.tableName = tableName;
            this.visible = visible;
        }
    }

    /// <summary>
    /// Holds the key code as a short. A handler that assigns key replaces the code handed back to
    /// the control; for example, setting 0 where 65 came in returns 0.
    /// </summary>
    public class IActiveQueryBuilderXEvents_OnKeyPressEvent
    {
        public short key;

        public IActiveQueryBuilderXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    /// <summary>
    /// Acts as the sink object for the control's event interface and keeps no state besides parent.
    /// Each method forwards one callback to the parent's Raise method, passing parent, not the
    /// multicaster, as sender.
    /// </summary>
    public class AxActiveQueryBuilderXEventMulticaster : ActiveQueryBuilderXControls.IActiveQueryBuilderXEvents
    {
        private AxActiveQueryBuilderX parent;

        public AxActiveQueryBuilderXEventMulticaster(AxActiveQueryBuilderX parent)
        {
            this.parent = parent;
        }

        public virtual void OnSQLChanged()
        {
            // The control's event passes no data, so each callback gets a fresh, empty EventArgs.
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnSQLChanged(this.parent, e);
        }

        public virtual void OnFilterProcedure(string procedureName, ref bool visible)
        {
            // The argument object cannot hold a reference to the caller's variable, so the ref
            // value is copied in here and copied back after the raise. For example, the control
            // passes true, a handler sets e.visible to false, and the control gets false back.
            // With no handler, true comes back unchanged.
            IActiveQueryBuilderXEvents_OnFilterProcedureEvent e = new IActiveQueryBuilderXEvents_OnFilterProcedureEvent(procedureName, visible);
            this.parent.RaiseOnOnFilterProcedure(this.parent, e);
            visible = e.visible;
        }

        public virtual void OnFilterView(string viewName, ref bool visible)
        {
            // Uses the same copy-in, raise and copy-back sequence as the procedure filter.
            IActiveQueryBuilderXEvents_OnFilterViewEvent e = new IActiveQueryBuilderXEvents_OnFilterViewEvent(viewName, visible);
            this.parent.RaiseOnOnFilterView(this.parent, e);
            visible = e.visible;
        }

        public virtual void OnFilterTable(string tableName, ref bool visible)
        {
            // Uses the same copy-in, raise and copy-back sequence, here for table names.
            IActiveQueryBuilderXEvents_OnFilterTableEvent e = new IActiveQueryBuilderXEvents_OnFilterTableEvent(tableName, visible);
            this.parent.RaiseOnOnFilterTable(this.parent, e);
            visible = e.visible;
        }

        public virtual void OnPaint()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnPaint(this.parent, e);
        }

        public virtual void OnKeyPress(ref short key)
        {
            // The key code goes through the same round trip as the filter flags, so a handler's
            // new key reaches the control through the ref parameter.
            IActiveQueryBuilderXEvents_OnKeyPressEvent e = new IActiveQueryBuilderXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            key = e.key;
        }

        public virtual void OnDeactivate()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnDeactivate(this.parent, e);
        }

        public virtual void OnDestroy()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnDestroy(this.parent, e);
        }

        public virtual void OnDblClick()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnDblClick(this.parent, e);
        }

        public virtual void OnCreate()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnCreate(this.parent, e);
        }

        public virtual void OnClick()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnClick(this.parent, e);
        }

        public virtual void OnActivate()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnActivate(this.parent, e);
        }
    }

    /// <summary>
    /// Handler signatures for the events whose callbacks carry data. Their argument objects are
    /// mutable so that handlers can answer the control.
    /// </summary>
    public delegate void IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler(object sender, IActiveQueryBuilderXEvents_OnFilterProcedureEvent e);

    public delegate void IActiveQueryBuilderXEvents_OnFilterTableEventHandler(object sender, IActiveQueryBuilderXEvents_OnFilterTableEvent e);

    public delegate void IActiveQueryBuilderXEvents_OnFilterViewEventHandler(object sender, IActiveQueryBuilderXEvents_OnFilterViewEvent e);

    public delegate void IActiveQueryBuilderXEvents_OnKeyPressEventHandler(object sender, IActiveQueryBuilderXEvents_OnKeyPressEvent e);

    /// <summary>
    /// Hosts the control on a form. AttachInterfaces keeps the control's interface in ocx, and
    /// CreateSink connects a multicaster that raises the control's events as the events below.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{c4c9f1e5-2e72-4b58-ba61-6d63730fb7c8}")]
    public class AxActiveQueryBuilderX : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Set by AttachInterfaces and null until then. Every forwarding method checks it before
        /// calling.
        /// </summary>
        private ActiveQueryBuilderXControls.IActiveQueryBuilderX ocx;

        /// <summary>
        /// Produced by CreateSink and used by DetachSink to unhook the multicaster from the
        /// control.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the control's class identifier to AxHost, which uses it to create the control.
        /// The value matches the one in the class attribute.
        /// </summary>
        public AxActiveQueryBuilderX()
            : base("c4c9f1e5-2e72-4b58-ba61-6d63730fb7c8")
        {
        }

        public event System.EventHandler OnSQLChanged;

        public event IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler OnFilterProcedure;

        public event IActiveQueryBuilderXEvents_OnFilterViewEventHandler OnFilterView;

        public event IActiveQueryBuilderXEvents_OnFilterTableEventHandler OnFilterTable;

        /// <summary>
        /// The new modifier hides the inherited Control members of the same names (OnPaint,
        /// OnKeyPress, OnClick), so inside this class those names mean these events.
        /// </summary>
        public new event System.EventHandler OnPaint;

        public new event IActiveQueryBuilderXEvents_OnKeyPressEventHandler OnKeyPress;

        public event System.EventHandler OnDeactivate;

        public event System.EventHandler OnDestroy;

        public event System.EventHandler OnDblClick;

        public event System.EventHandler OnCreate;

        public new event System.EventHandler OnClick;

        public event System.EventHandler OnActivate;

        public virtual void AboutBox()
        {
            // Without the interface there is nothing to call, so the call fails with AxHost's
            // state exception, naming the method and a method-invoke kind. Each forwarding method
            // below makes the same check.
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            this.ocx.AboutBox();
        }

        public virtual void Connect()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Connect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            this.ocx.Connect();
        }

        public virtual void Disconnect()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Disconnect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            this.ocx.Disconnect();
        }

        public virtual void RefreshMetadata()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RefreshMetadata", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            this.ocx.RefreshMetadata();
        }

        public virtual void EditProperties()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EditProperties", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            this.ocx.EditProperties();
        }

        /// <summary>
        /// Returns the control's own bool result unchanged.
        /// </summary>
        public virtual bool EditConnectionString()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EditConnectionString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return this.ocx.EditConnectionString();
        }

        protected override void CreateSink()
        {
            // Hands ocx and a new multicaster bound to this host to ConnectionPointCookie, which
            // connects the sink for the event interface. This relies on ocx already being set.
            this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, new AxActiveQueryBuilderXEventMulticaster(this), typeof(ActiveQueryBuilderXControls.IActiveQueryBuilderXEvents));
        }

        protected override void DetachSink()
        {
            // Uses the cookie from CreateSink to disconnect the sink, after which the control's
            // callbacks no longer reach the multicaster.
            this.cookie.Disconnect();
        }

        protected override void AttachInterfaces()
        {
            // Casts AxHost's control object to the control's interface. An object without that
            // interface makes the cast throw InvalidCastException.
            this.ocx = (ActiveQueryBuilderXControls.IActiveQueryBuilderX)this.GetOcx();
        }

        /// <summary>
        /// With no subscribers the event is null and nothing runs. The argument object then stays
        /// as built, so filter and key values go back to the control as they came in.
        /// </summary>
        internal void RaiseOnOnSQLChanged(object sender, System.EventArgs e)
        {
            if (this.OnSQLChanged != null)
            {
                this.OnSQLChanged(sender, e);
            }
        }

        /// <summary>
        /// Every subscriber receives the same argument object in subscription order, so a later
        /// handler sees, and may override, an earlier handler's visible value.
        /// </summary>
        internal void RaiseOnOnFilterProcedure(object sender, IActiveQueryBuilderXEvents_OnFilterProcedureEvent e)
        {
            if (this.OnFilterProcedure != null)
            {
                this.OnFilterProcedure(sender, e);
            }
        }

        internal void RaiseOnOnFilterView(object sender, IActiveQueryBuilderXEvents_OnFilterViewEvent e)
        {
            if (this.OnFilterView != null)
            {
                this.OnFilterView(sender, e);
            }
        }

        internal void RaiseOnOnFilterTable(object sender, IActiveQueryBuilderXEvents_OnFilterTableEvent e)
        {
            if (this.OnFilterTable != null)
            {
                this.OnFilterTable(sender, e);
            }
        }

        internal void RaiseOnOnPaint(object sender, System.EventArgs e)
        {
            if (this.OnPaint != null)
            {
                this.OnPaint(sender, e);
            }
        }

        /// <summary>
        /// As with the filters, the last handler to write key decides the value returned to the
        /// control.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IActiveQueryBuilderXEvents_OnKeyPressEvent e)
        {
            if (this.OnKeyPress != null)
            {
                this.OnKeyPress(sender, e);
            }
        }

        internal void RaiseOnOnDeactivate(object sender, System.EventArgs e)
        {
            if (this.OnDeactivate != null)
            {
                this.OnDeactivate(sender, e);
            }
        }

        internal void RaiseOnOnDestroy(object sender, System.EventArgs e)
        {
            if (this.OnDestroy != null)
            {
                this.OnDestroy(sender, e);
            }
        }

        internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
        {
            if (this.OnDblClick != null)
            {
                this.OnDblClick(sender, e);
            }
        }

        internal void RaiseOnOnCreate(object sender, System.EventArgs e)
        {
            if (this.OnCreate != null)
            {
                this.OnCreate(sender, e);
            }
        }

        internal void RaiseOnOnClick(object sender, System.EventArgs e)
        {
            if (this.OnClick != null)
            {
                this.OnClick(sender, e);
            }
        }

        /// <summary>
        /// Like every Raise method here, this one is internal, so only code in this assembly, such
        /// as the multicaster, can raise the event.
        /// </summary>
        internal void RaiseOnOnActivate(object sender, System.EventArgs e)
        {
            if (this.OnActivate != null)
            {
                this.OnActivate(sender, e);
            }
        }
    }
}
