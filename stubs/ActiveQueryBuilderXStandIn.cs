// Stand-in for the query builder ActiveX control. The control is a Windows COM server and there
// is no COM here, so this plain class plays it: it is the control's connection point container
// and its one connection point for IActiveQueryBuilderXEvents, and each of its event methods
// raises that event on the advised sinks, as the control does when it fires an event. As
// IActiveQueryBuilderX it has no database and shows no dialog: each method records its name.
namespace Stubs
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using ActiveQueryBuilderXControls;

    public class ActiveQueryBuilderXStandIn : UCOMIConnectionPointContainer, UCOMIConnectionPoint, IActiveQueryBuilderXEvents, IActiveQueryBuilderX
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        /// <summary>
        /// Cookies grow with each Advise, so the sorted keys keep the sinks in the order advised.
        /// </summary>
        private SortedDictionary<int, IActiveQueryBuilderXEvents> sinks = new SortedDictionary<int, IActiveQueryBuilderXEvents>();

        private int lastCookie;

        /// <summary>
        /// The names of the IActiveQueryBuilderX methods called, in order.
        /// </summary>
        public List<string> Calls = new List<string>();

        public void FindConnectionPoint(ref System.Guid riid, out UCOMIConnectionPoint ppCP)
        {
            if (riid != typeof(IActiveQueryBuilderXEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }

            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            this.lastCookie = this.lastCookie + 1;
            this.sinks.Add(this.lastCookie, (IActiveQueryBuilderXEvents)pUnkSink);
            pdwCookie = this.lastCookie;
        }

        public void Unadvise(int dwCookie)
        {
            if (!this.sinks.Remove(dwCookie))
            {
                throw new COMException("No connection for cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw new System.NotImplementedException();
        }

        public void GetConnectionInterface(out System.Guid pIID)
        {
            throw new System.NotImplementedException();
        }

        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
        {
            throw new System.NotImplementedException();
        }

        public void EnumConnections(out UCOMIEnumConnections ppEnum)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Each event is raised over a copy of the sinks, so that a handler may add or remove
        /// handlers while it runs.
        /// </summary>
        public void OnSQLChanged()
        {
            foreach (IActiveQueryBuilderXEvents sink in new List<IActiveQueryBuilderXEvents>(this.sinks.Values))
            {
                sink.OnSQLChanged();
            }
        }

        public void OnFilterProcedure(string Tag, ref bool Include)
        {
            foreach (IActiveQueryBuilderXEvents sink in new List<IActiveQueryBuilderXEvents>(this.sinks.Values))
            {
                sink.OnFilterProcedure(Tag, ref Include);
            }
        }

        public void OnFilterView(string Tag, ref bool Include)
        {
            foreach (IActiveQueryBuilderXEvents sink in new List<IActiveQueryBuilderXEvents>(this.sinks.Values))
            {
                sink.OnFilterView(Tag, ref Include);
            }
        }

        public void OnFilterTable(string Tag, ref bool Include)
        {
            foreach (IActiveQueryBuilderXEvents sink in new List<IActiveQueryBuilderXEvents>(this.sinks.Values))
            {
                sink.OnFilterTable(Tag, ref Include);
            }
        }

        public void OnPaint()
        {
            foreach (IActiveQueryBuilderXEvents sink in new List<IActiveQueryBuilderXEvents>(this.sinks.Values))
            {
                sink.OnPaint();
            }
        }

        public void OnKeyPress(ref short KeyAscii)
        {
            foreach (IActiveQueryBuilderXEvents sink in new List<IActiveQueryBuilderXEvents>(this.sinks.Values))
            {
                sink.OnKeyPress(ref KeyAscii);
            }
        }

        public void OnDeactivate()
        {
            foreach (IActiveQueryBuilderXEvents sink in new List<IActiveQueryBuilderXEvents>(this.sinks.Values))
            {
                sink.OnDeactivate();
            }
        }

        public void OnDestroy()
        {
            foreach (IActiveQueryBuilderXEvents sink in new List<IActiveQueryBuilderXEvents>(this.sinks.Values))
            {
                sink.OnDestroy();
            }
        }

        public void OnDblClick()
        {
            foreach (IActiveQueryBuilderXEvents sink in new List<IActiveQueryBuilderXEvents>(this.sinks.Values))
            {
                sink.OnDblClick();
            }
        }

        public void OnCreate()
        {
            foreach (IActiveQueryBuilderXEvents sink in new List<IActiveQueryBuilderXEvents>(this.sinks.Values))
            {
                sink.OnCreate();
            }
        }

        public void OnClick()
        {
            foreach (IActiveQueryBuilderXEvents sink in new List<IActiveQueryBuilderXEvents>(this.sinks.Values))
            {
                sink.OnClick();
            }
        }

        public void OnActivate()
        {
            foreach (IActiveQueryBuilderXEvents sink in new List<IActiveQueryBuilderXEvents>(this.sinks.Values))
            {
                sink.OnActivate();
            }
        }

        public void AboutBox()
        {
            this.Calls.Add("AboutBox");
        }

        public void Connect()
        {
            this.Calls.Add("Connect");
        }

        public void Disconnect()
        {
            this.Calls.Add("Disconnect");
        }

        public void RefreshMetadata()
        {
            this.Calls.Add("RefreshMetadata");
        }

        public void EditProperties()
        {
            this.Calls.Add("EditProperties");
        }

        /// <summary>
        /// Returns false: nothing was edited.
        /// </summary>
        public bool EditConnectionString()
        {
            this.Calls.Add("EditConnectionString");
            return false;
        }
    }
}
