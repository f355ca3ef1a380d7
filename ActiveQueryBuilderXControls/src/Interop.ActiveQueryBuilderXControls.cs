/*
 * Wraps a COM query-builder control for .NET and turns its connection-point events into ordinary
 * .NET events. When a caller adds a handler to an event on ActiveQueryBuilderXClass, the runtime
 * passes the call, through IActiveQueryBuilderXEvents_Event, to an
 * IActiveQueryBuilderXEvents_EventProvider built on that control. On the first add, the provider
 * looks up the control's connection point for IActiveQueryBuilderXEvents. It then makes one sink
 * per handler, advises it and keeps the sink, with its cookie, in a list shared by all twelve
 * events. The control calls every advised sink by DispId, and each sink forwards only to the one
 * delegate it holds. Removing the last handler drops the connection point, and Dispose unadvises
 * whatever sinks are still connected.
 */
namespace ActiveQueryBuilderXControls
{
    /// <summary>
    /// Each instance is a COM event sink made by one add_ call of the provider, which stores the
    /// cookie and sets one of the delegate fields. The control calls the event methods on every
    /// advised sink, so each method checks its own field and does nothing when this sink was made
    /// for a different event. ClassInterfaceType.None means COM sees only the event interface this
    /// class implements, not a generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    internal sealed class IActiveQueryBuilderXEvents_SinkHelper : IActiveQueryBuilderXEvents
    {
        /// <summary>
        /// The delegate fields are public so the provider can set them right after Advise. The
        /// provider's add_ methods write only one of them per sink, so the other eleven stay null
        /// for the sink's whole life.
        /// </summary>
        public IActiveQueryBuilderXEvents_OnSQLChangedEventHandler m_OnSQLChangedDelegate;
    
        public IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler m_OnFilterProcedureDelegate;
    
        public IActiveQueryBuilderXEvents_OnFilterViewEventHandler m_OnFilterViewDelegate;
    
        public IActiveQueryBuilderXEvents_OnFilterTableEventHandler m_OnFilterTableDelegate;
    
        public IActiveQueryBuilderXEvents_OnPaintEventHandler m_OnPaintDelegate;
    
        public IActiveQueryBuilderXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
    
        public IActiveQueryBuilderXEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
    
        public IActiveQueryBuilderXEvents_OnDestroyEventHandler m_OnDestroyDelegate;
    
        public IActiveQueryBuilderXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
    
        public IActiveQueryBuilderXEvents_OnCreateEventHandler m_OnCreateDelegate;
    
        public IActiveQueryBuilderXEvents_OnClickEventHandler m_OnClickDelegate;
    
        public IActiveQueryBuilderXEvents_OnActivateEventHandler m_OnActivateDelegate;
    
        /// <summary>
        /// Holds the cookie that Advise returned for this sink. The provider hands it back to
        /// Unadvise in the matching remove_ method and in Finalize, and it is 0 until the provider
        /// fills it in.
        /// </summary>
        public int m_dwCookie;
    
        /// <summary>
        /// With two OnSQLChanged handlers added, two sinks exist, and each of them runs its own
        /// handler once per event. Sinks made for other events reach this method too, but skip the
        /// call.
        /// </summary>
        public void OnSQLChanged()
        {
            if (this.m_OnSQLChangedDelegate != null)
            {
                this.m_OnSQLChangedDelegate();
            }
        }
    
        /// <summary>
        /// Include is passed by reference, so a value the handler writes goes back to the control
        /// for this Tag. When this sink holds no OnFilterProcedure delegate, Include is returned
        /// exactly as the control sent it.
        /// </summary>
        public void OnFilterProcedure(string Tag, ref bool Include)
        {
            if (this.m_OnFilterProcedureDelegate != null)
            {
                this.m_OnFilterProcedureDelegate(Tag, ref Include);
            }
        }
    
        /// <summary>
        /// This is the same pass-through as OnFilterProcedure, for views. The handler sees the Tag
        /// string and may change Include before the call returns to the control.
        /// </summary>
        public void OnFilterView(string Tag, ref bool Include)
        {
            if (this.m_OnFilterViewDelegate != null)
            {
                this.m_OnFilterViewDelegate(Tag, ref Include);
            }
        }
    
        /// <summary>
        /// Tables use the same ref flag. A handler that leaves Include alone keeps whatever value
        /// the control passed in.
        /// </summary>
        public void OnFilterTable(string Tag, ref bool Include)
        {
            if (this.m_OnFilterTableDelegate != null)
            {
                this.m_OnFilterTableDelegate(Tag, ref Include);
            }
        }
    
        public void OnPaint()
        {
            if (this.m_OnPaintDelegate != null)
            {
                this.m_OnPaintDelegate();
            }
        }
    
        /// <summary>
        /// KeyAscii is a 16-bit short passed by reference. A handler that changes it hands the new
        /// value back to the control, and a sink without this delegate leaves it unchanged.
        /// </summary>
        public void OnKeyPress(ref short KeyAscii)
        {
            if (this.m_OnKeyPressDelegate != null)
            {
                this.m_OnKeyPressDelegate(ref KeyAscii);
            }
        }
    
        public void OnDeactivate()
        {
            if (this.m_OnDeactivateDelegate != null)
            {
                this.m_OnDeactivateDelegate();
            }
        }
    
        public void OnDestroy()
        {
            if (this.m_OnDestroyDelegate != null)
            {
                this.m_OnDestroyDelegate();
            }
        }
    
        public void OnDblClick()
        {
            if (this.m_OnDblClickDelegate != null)
            {
                this.m_OnDblClickDelegate();
            }
        }
    
        public void OnCreate()
        {
            if (this.m_OnCreateDelegate != null)
            {
                this.m_OnCreateDelegate();
            }
        }
    
        public void OnClick()
        {
            if (this.m_OnClickDelegate != null)
            {
                this.m_OnClickDelegate();
            }
        }
    
        public void OnActivate()
        {
            if (this.m_OnActivateDelegate != null)
            {
                this.m_OnActivateDelegate();
            }
        }
    
        /// <summary>
        /// Starts a sink with no handler and a cookie of 0. The provider advises the sink before it
        /// sets the cookie and the delegate, so an event arriving in that gap finds only null
        /// fields and is ignored by the checks above.
        /// </summary>
        internal IActiveQueryBuilderXEvents_SinkHelper()
            : base()
        {
            this.m_dwCookie = 0;
            this.m_OnSQLChangedDelegate = null;
            this.m_OnFilterProcedureDelegate = null;
            this.m_OnFilterViewDelegate = null;
            this.m_OnFilterTableDelegate = null;
            this.m_OnPaintDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnDeactivateDelegate = null;
            this.m_OnDestroyDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnCreateDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnActivateDelegate = null;
        }
    }

    internal sealed partial class IActiveQueryBuilderXEvents_EventProvider : IActiveQueryBuilderXEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor from the control object. Only Init uses it, to look up the
        /// connection point, so it outlives every connect and disconnect cycle of the provider.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
    
        /// <summary>
        /// A non-generic list of sink objects, one per added handler, kept in the order they were
        /// added. It is null before the first add and after the last remove, and Init replaces it
        /// with a new empty list whenever the connection point is looked up again.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
    
        /// <summary>
        /// Null means no sinks are connected. Every add_ method checks this field to decide whether
        /// Init must run first, and a remove_ method sets it back to null when it takes out the
        /// last sink.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
    
        /// <summary>
        /// Asks the control's connection point container for the connection point of the event
        /// source interface IActiveQueryBuilderXEvents. It also starts a fresh, empty sink list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint v_CP = null;
            // The Guid comes from the GuidAttribute on IActiveQueryBuilderXEvents, so the lookup
            // asks the control for exactly the interface the sinks implement.
            System.Guid v_ConnectionPointGuid = typeof(IActiveQueryBuilderXEvents).GUID;
            // If this call throws, v_CP is never stored and m_ConnectionPoint stays null. The next
            // add_ then runs Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref v_ConnectionPointGuid, out v_CP);
            this.m_ConnectionPoint = v_CP;
            // A new list is made only here, so each connect cycle starts with no sinks left over
            // from the previous one.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
    
        /// <summary>
        /// Connects one handler by giving it its own sink, so the control holds one connection per
        /// handler rather than one per provider. The lock makes the lazy Init and the list update
        /// atomic with respect to other add, remove and Finalize calls on this provider. For
        /// example, adding A and then B yields two sinks with two cookies, and one OnSQLChanged
        /// from the control runs both A and B, in whatever order the control calls its sinks.
        /// </summary>
        public void add_OnSQLChanged(IActiveQueryBuilderXEvents_OnSQLChangedEventHandler handler)
        {
            lock (this)
            {
                // This is the first add, or the first add after the last remove. Look up the
                // connection point and start an empty list.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
    
                IActiveQueryBuilderXEvents_SinkHelper v_EventSink = new IActiveQueryBuilderXEvents_SinkHelper();
                int v_Cookie = 0;
                // Advise registers the sink with the control and returns its cookie. If it throws,
                // the sink never reaches the list, but a connection point that Init found just
                // before stays cached.
                this.m_ConnectionPoint.Advise(v_EventSink, out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                // Only this field is set, so the sink reacts to OnSQLChanged and ignores the other
                // eleven events it still receives.
                v_EventSink.m_OnSQLChangedDelegate = handler;
                // Adding the same delegate twice makes two sinks. It then runs twice per event
                // until it has been removed twice.
                this.m_aEventSinkHelpers.Add(v_EventSink);
            }
        }
    
        /// <summary>
        /// Finds the first sink whose OnSQLChanged delegate equals handler, using delegate equality
        /// (same target and method), takes it out of the list and unadvises its cookie. A handler
        /// that was never added, or a null handler, matches nothing, and the call does nothing. For
        /// example, with sinks [A for OnPaint, B for OnSQLChanged, B for OnSQLChanged], removing B
        /// takes out index 1 only and leaves [A, B] advised.
        /// </summary>
        public void remove_OnSQLChanged(IActiveQueryBuilderXEvents_OnSQLChangedEventHandler handler)
        {
            lock (this)
            {
                // Before the first add and after the last remove there is no sink list, and so
                // nothing to remove.
                int v_NumEventSinks = this.m_aEventSinkHelpers != null ? this.m_aEventSinkHelpers.Count : 0;
                int v_Index = 0;
                if (0 < v_NumEventSinks)
                {
                    do
                    {
                        // The list holds plain object references, so each entry is cast back to
                        // the sink type.
                        IActiveQueryBuilderXEvents_SinkHelper v_EventSink = (IActiveQueryBuilderXEvents_SinkHelper)this.m_aEventSinkHelpers[v_Index];
                        // A sink made for another event has a null field here and is skipped. The
                        // null test comes first, so Equals is never called on a null delegate.
                        if (v_EventSink.m_OnSQLChangedDelegate != null && v_EventSink.m_OnSQLChangedDelegate.Equals(handler))
                        {
                            // RemoveAt runs before Unadvise, so the sink is already out of the
                            // list if Unadvise throws.
                            this.m_aEventSinkHelpers.RemoveAt(v_Index);
                            this.m_ConnectionPoint.Unadvise(v_EventSink.m_dwCookie);
                            // v_NumEventSinks was counted before RemoveAt, so a value of 1 here
                            // means the list is now empty. For example, with one OnClick sink and
                            // one OnPaint sink, removing OnClick sees a count of 2 and keeps the
                            // point. Removing OnPaint next sees a count of 1 and clears both
                            // fields, so the next add_ calls Init again.
                            if (v_NumEventSinks == 1)
                            {
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // One call removes one sink, matching one add per handler. The loop
                            // must stop here, because after RemoveAt the saved count and the later
                            // indexes no longer match the list.
                            break;
                        }
    
                        v_Index = v_Index + 1;
                    }
                    while (v_Index < v_NumEventSinks);
                }
            }
        }
    
        /// <summary>
        /// Same steps as add_OnSQLChanged, except that the sink's OnFilterProcedure delegate is
        /// set. The handler then receives the Tag and the ref Include of each OnFilterProcedure
        /// call the control makes.
        /// </summary>
        public void add_OnFilterProcedure(IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
    
                IActiveQueryBuilderXEvents_SinkHelper v_EventSink = new IActiveQueryBuilderXEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise(v_EventSink, out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_OnFilterProcedureDelegate = handler;
                this.m_aEventSinkHelpers.Add(v_EventSink);
            }
        }
    
        /// <summary>
        /// Mirrors remove_OnSQLChanged but compares only the OnFilterProcedure field. A sink
        /// holding the same method for OnFilterView or OnFilterTable is left alone.
        /// </summary>
        public void remove_OnFilterProcedure(IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler handler)
        {
            lock (this)
            {
                int v_NumEventSinks = this.m_aEventSinkHelpers != null ? this.m_aEventSinkHelpers.Count : 0;
                int v_Index = 0;
                if (0 < v_NumEventSinks)
                {
                    do
                    {
                        IActiveQueryBuilderXEvents_SinkHelper v_EventSink = (IActiveQueryBuilderXEvents_SinkHelper)this.m_aEventSinkHelpers[v_Index];
                        if (v_EventSink.m_OnFilterProcedureDelegate != null && v_EventSink.m_OnFilterProcedureDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(v_Index);
                            this.m_ConnectionPoint.Unadvise(v_EventSink.m_dwCookie);
                            // This is the last sink of any kind, not just of this event. The
                            // connection point is shared by all twelve events, so it is kept while
                            // any other sink remains.
                            if (v_NumEventSinks == 1)
                            {
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
    
                        v_Index = v_Index + 1;
                    }
                    while (v_Index < v_NumEventSinks);
                }
            }
        }
    
        /// <summary>
        /// Connects a view-filter handler through a new sink of its own. Its cookie goes into the
        /// same list as every other event's sinks.
        /// </summary>
        public void add_OnFilterView(IActiveQueryBuilderXEvents_OnFilterViewEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
    
                IActiveQueryBuilderXEvents_SinkHelper v_EventSink = new IActiveQueryBuilderXEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise(v_EventSink, out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_OnFilterViewDelegate = handler;
                this.m_aEventSinkHelpers.Add(v_EventSink);
            }
        }
    
        /// <summary>
        /// Example: sinks [V1, V2], both for OnFilterView with different delegates. Removing V2
        /// checks index 0 (no match), then index 1, where it removes the sink and unadvises its
        /// cookie. The saved count of 2 keeps the connection point alive for V1.
        /// </summary>
        public void remove_OnFilterView(IActiveQueryBuilderXEvents_OnFilterViewEventHandler handler)
        {
            lock (this)
            {
                int v_NumEventSinks = this.m_aEventSinkHelpers != null ? this.m_aEventSinkHelpers.Count : 0;
                int v_Index = 0;
                if (0 < v_NumEventSinks)
                {
                    do
                    {
                        IActiveQueryBuilderXEvents_SinkHelper v_EventSink = (IActiveQueryBuilderXEvents_SinkHelper)this.m_aEventSinkHelpers[v_Index];
                        if (v_EventSink.m_OnFilterViewDelegate != null && v_EventSink.m_OnFilterViewDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(v_Index);
                            this.m_ConnectionPoint.Unadvise(v_EventSink.m_dwCookie);
                            if (v_NumEventSinks == 1)
                            {
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
    
                        v_Index = v_Index + 1;
                    }
                    while (v_Index < v_NumEventSinks);
                }
            }
        }
    
        /// <summary>
        /// The lock is taken on the provider object itself, which is the same monitor that every
        /// remove_ method and Finalize use.
        /// </summary>
        public void add_OnFilterTable(IActiveQueryBuilderXEvents_OnFilterTableEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
    
                IActiveQueryBuilderXEvents_SinkHelper v_EventSink = new IActiveQueryBuilderXEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise(v_EventSink, out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_OnFilterTableDelegate = handler;
                this.m_aEventSinkHelpers.Add(v_EventSink);
            }
        }
    
        /// <summary>
        /// Unadvise runs inside the lock, so a concurrent add_ on this provider waits until this
        /// sink has been disconnected.
        /// </summary>
        public void remove_OnFilterTable(IActiveQueryBuilderXEvents_OnFilterTableEventHandler handler)
        {
            lock (this)
            {
                int v_NumEventSinks = this.m_aEventSinkHelpers != null ? this.m_aEventSinkHelpers.Count : 0;
                int v_Index = 0;
                if (0 < v_NumEventSinks)
                {
                    do
                    {
                        IActiveQueryBuilderXEvents_SinkHelper v_EventSink = (IActiveQueryBuilderXEvents_SinkHelper)this.m_aEventSinkHelpers[v_Index];
                        if (v_EventSink.m_OnFilterTableDelegate != null && v_EventSink.m_OnFilterTableDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(v_Index);
                            this.m_ConnectionPoint.Unadvise(v_EventSink.m_dwCookie);
                            if (v_NumEventSinks == 1)
                            {
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
    
                        v_Index = v_Index + 1;
                    }
                    while (v_Index < v_NumEventSinks);
                }
            }
        }
    
        /// <summary>
        /// Paint handlers get a sink like any other. Each extra OnPaint handler adds one more COM
        /// connection, and the control calls it for every event it raises.
        /// </summary>
        public void add_OnPaint(IActiveQueryBuilderXEvents_OnPaintEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
    
                IActiveQueryBuilderXEvents_SinkHelper v_EventSink = new IActiveQueryBuilderXEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise(v_EventSink, out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_OnPaintDelegate = handler;
                this.m_aEventSinkHelpers.Add(v_EventSink);
            }
        }
    
        /// <summary>
        /// Finds and disconnects one paint sink. If the same delegate was added twice, the sink
        /// added earlier is the one removed.
        /// </summary>
        public void remove_OnPaint(IActiveQueryBuilderXEvents_OnPaintEventHandler handler)
        {
            lock (this)
            {
                int v_NumEventSinks = this.m_aEventSinkHelpers != null ? this.m_aEventSinkHelpers.Count : 0;
                int v_Index = 0;
                if (0 < v_NumEventSinks)
                {
                    do
                    {
                        IActiveQueryBuilderXEvents_SinkHelper v_EventSink = (IActiveQueryBuilderXEvents_SinkHelper)this.m_aEventSinkHelpers[v_Index];
                        if (v_EventSink.m_OnPaintDelegate != null && v_EventSink.m_OnPaintDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(v_Index);
                            this.m_ConnectionPoint.Unadvise(v_EventSink.m_dwCookie);
                            if (v_NumEventSinks == 1)
                            {
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
    
                        v_Index = v_Index + 1;
                    }
                    while (v_Index < v_NumEventSinks);
                }
            }
        }
    
        /// <summary>
        /// The sink's OnKeyPress passes the ref short straight on, so this handler may rewrite the
        /// key value that the control gets back.
        /// </summary>
        public void add_OnKeyPress(IActiveQueryBuilderXEvents_OnKeyPressEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
    
                IActiveQueryBuilderXEvents_SinkHelper v_EventSink = new IActiveQueryBuilderXEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise(v_EventSink, out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_OnKeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(v_EventSink);
            }
        }
    
        /// <summary>
        /// Removing the only key handler while sinks for other events remain leaves the connection
        /// point in place. Only the list shrinks.
        /// </summary>
        public void remove_OnKeyPress(IActiveQueryBuilderXEvents_OnKeyPressEventHandler handler)
        {
            lock (this)
            {
                int v_NumEventSinks = this.m_aEventSinkHelpers != null ? this.m_aEventSinkHelpers.Count : 0;
                int v_Index = 0;
                if (0 < v_NumEventSinks)
                {
                    do
                    {
                        IActiveQueryBuilderXEvents_SinkHelper v_EventSink = (IActiveQueryBuilderXEvents_SinkHelper)this.m_aEventSinkHelpers[v_Index];
                        if (v_EventSink.m_OnKeyPressDelegate != null && v_EventSink.m_OnKeyPressDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(v_Index);
                            this.m_ConnectionPoint.Unadvise(v_EventSink.m_dwCookie);
                            if (v_NumEventSinks == 1)
                            {
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
    
                        v_Index = v_Index + 1;
                    }
                    while (v_Index < v_NumEventSinks);
                }
            }
        }
    
        /// <summary>
        /// Same one-sink-per-handler connect as the other add_ methods, keyed on the OnDeactivate
        /// field.
        /// </summary>
        public void add_OnDeactivate(IActiveQueryBuilderXEvents_OnDeactivateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
    
                IActiveQueryBuilderXEvents_SinkHelper v_EventSink = new IActiveQueryBuilderXEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise(v_EventSink, out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_OnDeactivateDelegate = handler;
                this.m_aEventSinkHelpers.Add(v_EventSink);
            }
        }
    
        /// <summary>
        /// The equality test uses Delegate.Equals, so a new delegate built on the same method and
        /// target matches a sink added earlier.
        /// </summary>
        public void remove_OnDeactivate(IActiveQueryBuilderXEvents_OnDeactivateEventHandler handler)
        {
            lock (this)
            {
                int v_NumEventSinks = this.m_aEventSinkHelpers != null ? this.m_aEventSinkHelpers.Count : 0;
                int v_Index = 0;
                if (0 < v_NumEventSinks)
                {
                    do
                    {
                        IActiveQueryBuilderXEvents_SinkHelper v_EventSink = (IActiveQueryBuilderXEvents_SinkHelper)this.m_aEventSinkHelpers[v_Index];
                        if (v_EventSink.m_OnDeactivateDelegate != null && v_EventSink.m_OnDeactivateDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(v_Index);
                            this.m_ConnectionPoint.Unadvise(v_EventSink.m_dwCookie);
                            if (v_NumEventSinks == 1)
                            {
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
    
                        v_Index = v_Index + 1;
                    }
                    while (v_Index < v_NumEventSinks);
                }
            }
        }
    
        /// <summary>
        /// Connects an OnDestroy handler. The sink keeps it until a matching remove_OnDestroy or
        /// Dispose.
        /// </summary>
        public void add_OnDestroy(IActiveQueryBuilderXEvents_OnDestroyEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
    
                IActiveQueryBuilderXEvents_SinkHelper v_EventSink = new IActiveQueryBuilderXEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise(v_EventSink, out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_OnDestroyDelegate = handler;
                this.m_aEventSinkHelpers.Add(v_EventSink);
            }
        }
    
        /// <summary>
        /// If this removes the last sink, both the connection point and the list become null, and
        /// Finalize later finds nothing to unadvise.
        /// </summary>
        public void remove_OnDestroy(IActiveQueryBuilderXEvents_OnDestroyEventHandler handler)
        {
            lock (this)
            {
                int v_NumEventSinks = this.m_aEventSinkHelpers != null ? this.m_aEventSinkHelpers.Count : 0;
                int v_Index = 0;
                if (0 < v_NumEventSinks)
                {
                    do
                    {
                        IActiveQueryBuilderXEvents_SinkHelper v_EventSink = (IActiveQueryBuilderXEvents_SinkHelper)this.m_aEventSinkHelpers[v_Index];
                        if (v_EventSink.m_OnDestroyDelegate != null && v_EventSink.m_OnDestroyDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(v_Index);
                            this.m_ConnectionPoint.Unadvise(v_EventSink.m_dwCookie);
                            if (v_NumEventSinks == 1)
                            {
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
    
                        v_Index = v_Index + 1;
                    }
                    while (v_Index < v_NumEventSinks);
                }
            }
        }
    
        /// <summary>
        /// Double-click handlers are connected the same way. Init runs only when no connection
        /// point is cached.
        /// </summary>
        public void add_OnDblClick(IActiveQueryBuilderXEvents_OnDblClickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
    
                IActiveQueryBuilderXEvents_SinkHelper v_EventSink = new IActiveQueryBuilderXEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise(v_EventSink, out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_OnDblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(v_EventSink);
            }
        }
    
        /// <summary>
        /// Scans from index 0, so the first matching OnDblClick sink in add order is the one
        /// disconnected.
        /// </summary>
        public void remove_OnDblClick(IActiveQueryBuilderXEvents_OnDblClickEventHandler handler)
        {
            lock (this)
            {
                int v_NumEventSinks = this.m_aEventSinkHelpers != null ? this.m_aEventSinkHelpers.Count : 0;
                int v_Index = 0;
                if (0 < v_NumEventSinks)
                {
                    do
                    {
                        IActiveQueryBuilderXEvents_SinkHelper v_EventSink = (IActiveQueryBuilderXEvents_SinkHelper)this.m_aEventSinkHelpers[v_Index];
                        if (v_EventSink.m_OnDblClickDelegate != null && v_EventSink.m_OnDblClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(v_Index);
                            this.m_ConnectionPoint.Unadvise(v_EventSink.m_dwCookie);
                            if (v_NumEventSinks == 1)
                            {
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
    
                        v_Index = v_Index + 1;
                    }
                    while (v_Index < v_NumEventSinks);
                }
            }
        }
    
        /// <summary>
        /// Connects an OnCreate handler with its own cookie, stored on the sink after Advise
        /// returns.
        /// </summary>
        public void add_OnCreate(IActiveQueryBuilderXEvents_OnCreateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
    
                IActiveQueryBuilderXEvents_SinkHelper v_EventSink = new IActiveQueryBuilderXEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise(v_EventSink, out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_OnCreateDelegate = handler;
                this.m_aEventSinkHelpers.Add(v_EventSink);
            }
        }
    
        /// <summary>
        /// A call with a handler that has no sink scans the whole list and changes nothing.
        /// </summary>
        public void remove_OnCreate(IActiveQueryBuilderXEvents_OnCreateEventHandler handler)
        {
            lock (this)
            {
                int v_NumEventSinks = this.m_aEventSinkHelpers != null ? this.m_aEventSinkHelpers.Count : 0;
                int v_Index = 0;
                if (0 < v_NumEventSinks)
                {
                    do
                    {
                        IActiveQueryBuilderXEvents_SinkHelper v_EventSink = (IActiveQueryBuilderXEvents_SinkHelper)this.m_aEventSinkHelpers[v_Index];
                        if (v_EventSink.m_OnCreateDelegate != null && v_EventSink.m_OnCreateDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(v_Index);
                            this.m_ConnectionPoint.Unadvise(v_EventSink.m_dwCookie);
                            if (v_NumEventSinks == 1)
                            {
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
    
                        v_Index = v_Index + 1;
                    }
                    while (v_Index < v_NumEventSinks);
                }
            }
        }
    
        /// <summary>
        /// Adds a click sink. Like every add_ method, it needs the control passed to the
        /// constructor to expose a connection point for IActiveQueryBuilderXEvents.
        /// </summary>
        public void add_OnClick(IActiveQueryBuilderXEvents_OnClickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
    
                IActiveQueryBuilderXEvents_SinkHelper v_EventSink = new IActiveQueryBuilderXEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise(v_EventSink, out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_OnClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(v_EventSink);
            }
        }
    
        /// <summary>
        /// Removes one click sink under the provider lock. The connection point is released only
        /// when this was the last sink of any event.
        /// </summary>
        public void remove_OnClick(IActiveQueryBuilderXEvents_OnClickEventHandler handler)
        {
            lock (this)
            {
                int v_NumEventSinks = this.m_aEventSinkHelpers != null ? this.m_aEventSinkHelpers.Count : 0;
                int v_Index = 0;
                if (0 < v_NumEventSinks)
                {
                    do
                    {
                        IActiveQueryBuilderXEvents_SinkHelper v_EventSink = (IActiveQueryBuilderXEvents_SinkHelper)this.m_aEventSinkHelpers[v_Index];
                        if (v_EventSink.m_OnClickDelegate != null && v_EventSink.m_OnClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(v_Index);
                            this.m_ConnectionPoint.Unadvise(v_EventSink.m_dwCookie);
                            if (v_NumEventSinks == 1)
                            {
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
    
                        v_Index = v_Index + 1;
                    }
                    while (v_Index < v_NumEventSinks);
                }
            }
        }
    
        /// <summary>
        /// Connects an OnActivate handler. This is the last of the twelve add_ methods, all built
        /// the same way.
        /// </summary>
        public void add_OnActivate(IActiveQueryBuilderXEvents_OnActivateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
    
                IActiveQueryBuilderXEvents_SinkHelper v_EventSink = new IActiveQueryBuilderXEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise(v_EventSink, out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_OnActivateDelegate = handler;
                this.m_aEventSinkHelpers.Add(v_EventSink);
            }
        }
    
        /// <summary>
        /// Disconnects one activation sink. As with the others, the list is set to null together
        /// with the point when it empties.
        /// </summary>
        public void remove_OnActivate(IActiveQueryBuilderXEvents_OnActivateEventHandler handler)
        {
            lock (this)
            {
                int v_NumEventSinks = this.m_aEventSinkHelpers != null ? this.m_aEventSinkHelpers.Count : 0;
                int v_Index = 0;
                if (0 < v_NumEventSinks)
                {
                    do
                    {
                        IActiveQueryBuilderXEvents_SinkHelper v_EventSink = (IActiveQueryBuilderXEvents_SinkHelper)this.m_aEventSinkHelpers[v_Index];
                        if (v_EventSink.m_OnActivateDelegate != null && v_EventSink.m_OnActivateDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(v_Index);
                            this.m_ConnectionPoint.Unadvise(v_EventSink.m_dwCookie);
                            if (v_NumEventSinks == 1)
                            {
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
    
                        v_Index = v_Index + 1;
                    }
                    while (v_Index < v_NumEventSinks);
                }
            }
        }
    
        /// <summary>
        /// control must implement UCOMIConnectionPointContainer, or the cast throws
        /// InvalidCastException. No connection is made until the first handler is added.
        /// </summary>
        public IActiveQueryBuilderXEvents_EventProvider(object control)
            : base()
        {
            // The container is only stored here. The first add_ call asks it for the connection
            // point.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)control;
        }
    
        /// <summary>
        /// Unadvises every remaining sink by calling Finalize, then tells the GC not to finalize
        /// this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// A runtime-callable wrapper for the control's COM class. ComImport together with the Guid
    /// makes new ActiveQueryBuilderXClass() create the COM object, and each extern member is
    /// carried out by the runtime as a call on that object. The TypeLibTypeFlags mark the class as
    /// creatable, licensed and a control. ComSourceInterfaces names IActiveQueryBuilderXEvents as
    /// its source interface, in the attribute's double-null-terminated form.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ActiveQueryBuilderXControls.IActiveQueryBuilderXEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("C4C9F1E5-2E72-4B58-BA61-6D63730FB7C8")]
    public class ActiveQueryBuilderXClass : IActiveQueryBuilderX, ActiveQueryBuilderX, IActiveQueryBuilderXEvents_Event
    {
        /// <summary>
        /// InternalCall with extern means there is no managed body: the runtime forwards the call
        /// to the COM object. Each DispId names the member in the control's type library and
        /// matches the one on IActiveQueryBuilderX.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        public virtual extern void Connect();
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        public virtual extern void Disconnect();
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        public virtual extern void RefreshMetadata();
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(233)]
        public virtual extern void EditProperties();
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(234)]
        public virtual extern bool EditConnectionString();
    
        /// <summary>
        /// Extern events have no managed accessors. The runtime routes += and -= to an
        /// IActiveQueryBuilderXEvents_EventProvider made for this object, as named by
        /// IActiveQueryBuilderXEvents_Event.
        /// </summary>
        public virtual extern event IActiveQueryBuilderXEvents_OnSQLChangedEventHandler OnSQLChanged;
    
        public virtual extern event IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler OnFilterProcedure;
    
        public virtual extern event IActiveQueryBuilderXEvents_OnFilterViewEventHandler OnFilterView;
    
        public virtual extern event IActiveQueryBuilderXEvents_OnFilterTableEventHandler OnFilterTable;
    
        public virtual extern event IActiveQueryBuilderXEvents_OnPaintEventHandler OnPaint;
    
        public virtual extern event IActiveQueryBuilderXEvents_OnKeyPressEventHandler OnKeyPress;
    
        public virtual extern event IActiveQueryBuilderXEvents_OnDeactivateEventHandler OnDeactivate;
    
        public virtual extern event IActiveQueryBuilderXEvents_OnDestroyEventHandler OnDestroy;
    
        public virtual extern event IActiveQueryBuilderXEvents_OnDblClickEventHandler OnDblClick;
    
        public virtual extern event IActiveQueryBuilderXEvents_OnCreateEventHandler OnCreate;
    
        public virtual extern event IActiveQueryBuilderXEvents_OnClickEventHandler OnClick;
    
        public virtual extern event IActiveQueryBuilderXEvents_OnActivateEventHandler OnActivate;
    }

    /// <summary>
    /// The control's default interface, marked dual so that calls can go through the vtable or by
    /// DispId. Its Guid is shared with ActiveQueryBuilderX, which exposes this same COM interface
    /// as the coclass interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("A736B8F4-1A78-481C-BE5D-F60497223D3D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IActiveQueryBuilderX
    {
        /// <summary>
        /// For a ComImport interface, declaration order is the COM vtable order, so members must
        /// not be reordered or inserted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        void Connect();
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        void Disconnect();
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        void RefreshMetadata();
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(233)]
        void EditProperties();
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(234)]
        bool EditConnectionString();
    }

    /// <summary>
    /// Each delegate takes the same parameters as the same-named IActiveQueryBuilderXEvents method,
    /// because the sink passes its arguments on unchanged.
    /// </summary>
    public delegate void IActiveQueryBuilderXEvents_OnSQLChangedEventHandler();

    /// <summary>
    /// Include is ref here, as it is on the event interface, so a handler's write travels back
    /// through the sink to the control.
    /// </summary>
    public delegate void IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler(string Tag, ref bool Include);

    public delegate void IActiveQueryBuilderXEvents_OnFilterViewEventHandler(string Tag, ref bool Include);

    public delegate void IActiveQueryBuilderXEvents_OnFilterTableEventHandler(string Tag, ref bool Include);

    public delegate void IActiveQueryBuilderXEvents_OnPaintEventHandler();

    /// <summary>
    /// KeyAscii keeps its short width and its ref passing, so a changed key reaches the control.
    /// </summary>
    public delegate void IActiveQueryBuilderXEvents_OnKeyPressEventHandler(ref short KeyAscii);

    public delegate void IActiveQueryBuilderXEvents_OnDeactivateEventHandler();

    public delegate void IActiveQueryBuilderXEvents_OnDestroyEventHandler();

    public delegate void IActiveQueryBuilderXEvents_OnDblClickEventHandler();

    public delegate void IActiveQueryBuilderXEvents_OnCreateEventHandler();

    public delegate void IActiveQueryBuilderXEvents_OnClickEventHandler();

    public delegate void IActiveQueryBuilderXEvents_OnActivateEventHandler();

    /// <summary>
    /// The control's event interface. The provider's Init looks up its connection point by this
    /// Guid, and sinks are called through IDispatch with these DispIds.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("1BA68022-4AAA-4B64-8C86-EF3E90804A66")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IActiveQueryBuilderXEvents
    {
        /// <summary>
        /// The control calls sinks through IDispatch, and the runtime matches each incoming DispId,
        /// 1 to 12 here, to the sink method of the same declaration. These ids therefore have to
        /// agree with the control's type library.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnSQLChanged();
    
        /// <summary>
        /// Include is a by-reference argument of the IDispatch call, so the value the sink leaves
        /// in it is what the control reads afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnFilterProcedure(string Tag, ref bool Include);
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnFilterView(string Tag, ref bool Include);
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnFilterTable(string Tag, ref bool Include);
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnPaint();
    
        /// <summary>
        /// KeyAscii is passed by reference, so the control sees any change a handler makes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnKeyPress(ref short KeyAscii);
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnDeactivate();
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnDestroy();
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void OnDblClick();
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void OnCreate();
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void OnClick();
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void OnActivate();
    }

    /// <summary>
    /// The runtime creates the provider named here, with the control as its argument, when a
    /// caller adds a handler to one of these events on the control.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(IActiveQueryBuilderXEvents), typeof(IActiveQueryBuilderXEvents_EventProvider))]
    public interface IActiveQueryBuilderXEvents_Event
    {
        /// <summary>
        /// Declaring these events is what lets C# code write += on the control. The provider's
        /// explicit implementations serve each one.
        /// </summary>
        event IActiveQueryBuilderXEvents_OnSQLChangedEventHandler OnSQLChanged;
    
        event IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler OnFilterProcedure;
    
        event IActiveQueryBuilderXEvents_OnFilterViewEventHandler OnFilterView;
    
        event IActiveQueryBuilderXEvents_OnFilterTableEventHandler OnFilterTable;
    
        event IActiveQueryBuilderXEvents_OnPaintEventHandler OnPaint;
    
        event IActiveQueryBuilderXEvents_OnKeyPressEventHandler OnKeyPress;
    
        event IActiveQueryBuilderXEvents_OnDeactivateEventHandler OnDeactivate;
    
        event IActiveQueryBuilderXEvents_OnDestroyEventHandler OnDestroy;
    
        event IActiveQueryBuilderXEvents_OnDblClickEventHandler OnDblClick;
    
        event IActiveQueryBuilderXEvents_OnCreateEventHandler OnCreate;
    
        event IActiveQueryBuilderXEvents_OnClickEventHandler OnClick;
    
        event IActiveQueryBuilderXEvents_OnActivateEventHandler OnActivate;
    }

    /// <summary>
    /// Lets callers write new ActiveQueryBuilderX(), which creates ActiveQueryBuilderXClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("A736B8F4-1A78-481C-BE5D-F60497223D3D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(ActiveQueryBuilderXClass))]
    public interface ActiveQueryBuilderX : IActiveQueryBuilderX, IActiveQueryBuilderXEvents_Event
    {
    }

    /// <summary>
    /// The public add_* and remove_* methods cannot implement the interface's events in C#, so
    /// each event is implemented here and calls them.
    /// </summary>
    internal sealed partial class IActiveQueryBuilderXEvents_EventProvider
    {
        /// <summary>
        /// The runtime calls these accessors when a caller writes += or -= on the control's
        /// OnSQLChanged. Each forwards to the matching public method, where the locking and sink
        /// work happen.
        /// </summary>
        event IActiveQueryBuilderXEvents_OnSQLChangedEventHandler IActiveQueryBuilderXEvents_Event.OnSQLChanged
        {
            add
            {
                this.add_OnSQLChanged(value);
            }
    
            remove
            {
                this.remove_OnSQLChanged(value);
            }
        }
    
        /// <summary>
        /// The filter events forward the same way. The ref Include parameter is carried by the
        /// delegate type, not by these accessors.
        /// </summary>
        event IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler IActiveQueryBuilderXEvents_Event.OnFilterProcedure
        {
            add
            {
                this.add_OnFilterProcedure(value);
            }
    
            remove
            {
                this.remove_OnFilterProcedure(value);
            }
        }
    
        event IActiveQueryBuilderXEvents_OnFilterViewEventHandler IActiveQueryBuilderXEvents_Event.OnFilterView
        {
            add
            {
                this.add_OnFilterView(value);
            }
    
            remove
            {
                this.remove_OnFilterView(value);
            }
        }
    
        event IActiveQueryBuilderXEvents_OnFilterTableEventHandler IActiveQueryBuilderXEvents_Event.OnFilterTable
        {
            add
            {
                this.add_OnFilterTable(value);
            }
    
            remove
            {
                this.remove_OnFilterTable(value);
            }
        }
    
        event IActiveQueryBuilderXEvents_OnPaintEventHandler IActiveQueryBuilderXEvents_Event.OnPaint
        {
            add
            {
                this.add_OnPaint(value);
            }
    
            remove
            {
                this.remove_OnPaint(value);
            }
        }
    
        /// <summary>
        /// The key-press accessors forward unchanged. Adding and removing go through the same lock
        /// as the other events.
        /// </summary>
        event IActiveQueryBuilderXEvents_OnKeyPressEventHandler IActiveQueryBuilderXEvents_Event.OnKeyPress
        {
            add
            {
                this.add_OnKeyPress(value);
            }
    
            remove
            {
                this.remove_OnKeyPress(value);
            }
        }
    
        event IActiveQueryBuilderXEvents_OnDeactivateEventHandler IActiveQueryBuilderXEvents_Event.OnDeactivate
        {
            add
            {
                this.add_OnDeactivate(value);
            }
    
            remove
            {
                this.remove_OnDeactivate(value);
            }
        }
    
        event IActiveQueryBuilderXEvents_OnDestroyEventHandler IActiveQueryBuilderXEvents_Event.OnDestroy
        {
            add
            {
                this.add_OnDestroy(value);
            }
    
            remove
            {
                this.remove_OnDestroy(value);
            }
        }
    
        event IActiveQueryBuilderXEvents_OnDblClickEventHandler IActiveQueryBuilderXEvents_Event.OnDblClick
        {
            add
            {
                this.add_OnDblClick(value);
            }
    
            remove
            {
                this.remove_OnDblClick(value);
            }
        }
    
        event IActiveQueryBuilderXEvents_OnCreateEventHandler IActiveQueryBuilderXEvents_Event.OnCreate
        {
            add
            {
                this.add_OnCreate(value);
            }
    
            remove
            {
                this.remove_OnCreate(value);
            }
        }
    
        event IActiveQueryBuilderXEvents_OnClickEventHandler IActiveQueryBuilderXEvents_Event.OnClick
        {
            add
            {
                this.add_OnClick(value);
            }
    
            remove
            {
                this.remove_OnClick(value);
            }
        }
    
        /// <summary>
        /// The last of the twelve forwarding events. Every accessor in this part maps one to one
        /// onto an add_ or remove_ method.
        /// </summary>
        event IActiveQueryBuilderXEvents_OnActivateEventHandler IActiveQueryBuilderXEvents_Event.OnActivate
        {
            add
            {
                this.add_OnActivate(value);
            }
    
            remove
            {
                this.remove_OnActivate(value);
            }
        }
    
        /// <summary>
        /// Called by Dispose. Unadvises every sink still connected, under the same lock as add and
        /// remove, and lets no exception out. C# allows no call to a destructor, so this is a plain
        /// method; the compiler's warning CS0465 is expected.
        /// </summary>
        public void Finalize()
        {
            lock (this)
            {
                try
                {
                    // A null connection point means no sinks are advised, and the list may be null
                    // as well, so the list is read only inside this check.
                    if (this.m_ConnectionPoint != null)
                    {
                        // The count is read once. Nothing inside the loop changes the list, so the
                        // saved count matches it throughout.
                        int v_NumEventSinks = this.m_aEventSinkHelpers.Count;
                        int v_Index = 0;
                        if (0 < v_NumEventSinks)
                        {
                            do
                            {
                                IActiveQueryBuilderXEvents_SinkHelper v_EventSink = (IActiveQueryBuilderXEvents_SinkHelper)this.m_aEventSinkHelpers[v_Index];
                                // Each cookie is unadvised, while the sink stays in the list and
                                // the connection point stays set. An exception from Unadvise ends
                                // the loop at that sink and is swallowed by the catch below.
                                this.m_ConnectionPoint.Unadvise(v_EventSink.m_dwCookie);
                                v_Index = v_Index + 1;
                            }
                            while (v_Index < v_NumEventSinks);
                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
    }
}
