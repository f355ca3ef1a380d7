/*
 * Checks AxActiveQueryBuilderX against an ActiveQueryBuilderXStandIn in two directions: events
 * raised on the ActiveQueryBuilderXStandIn must reach the handlers added to the control, and
 * methods called on the control must reach the object held in its private ocx field. Event tests
 * connect through Connected before raising anything, while method tests set ocx by reflection. A
 * control whose ocx was never set is expected to throw AxHost.InvalidActiveXStateException from
 * each of its six methods.
 */
namespace Tests
{
    using System.Collections.Generic;
    using System.Reflection;
    using System.Windows.Forms;
    using AxActiveQueryBuilderXControls;
    using Stubs;
    using Xunit;

    public class AxActiveQueryBuilderXTests
    {
        /// <summary>
        /// Does AxHost's part on Windows: connects the multicaster to the control's events, as
        /// CreateSink's ConnectionPointCookie does.
        /// </summary>
        private static ActiveQueryBuilderXStandIn Connected(AxActiveQueryBuilderX control)
        {
            ActiveQueryBuilderXStandIn standIn = new ActiveQueryBuilderXStandIn();
            int cookie;
            // The cookie is dropped because these tests never call Unadvise, and the new
            // ActiveQueryBuilderXStandIn holds this multicaster as its only sink.
            standIn.Advise(new AxActiveQueryBuilderXEventMulticaster(control), out cookie);
            return standIn;
        }

        [Fact]
        public void HandlersReceiveTheControlsEventsWithTheControlAsSender()
        {
            AxActiveQueryBuilderX control = new AxActiveQueryBuilderX();
            ActiveQueryBuilderXStandIn standIn = Connected(control);
            List<object> senders = new List<object>();
            control.OnSQLChanged += (sender, e) => senders.Add(sender);
            // For "sys_audit" StartsWith("sys") is true, so the handler writes false, and that
            // value must come back to the caller through the ref argument.
            control.OnFilterTable += (sender, e) => { senders.Add(sender); e.visible = !e.tableName.StartsWith("sys"); };

            standIn.OnSQLChanged();
            bool visible = true;
            standIn.OnFilterTable("sys_audit", ref visible);

            // Both events report the control itself as sender, not the ActiveQueryBuilderXStandIn
            // that raised them.
            Assert.Equal(new object[] { control, control }, senders);
            Assert.False(visible);
        }

        [Fact]
        public void FilterAndKeyHandlersDecideWhatTheControlGetsBack()
        {
            AxActiveQueryBuilderX control = new AxActiveQueryBuilderX();
            ActiveQueryBuilderXStandIn standIn = Connected(control);
            control.OnFilterProcedure += (sender, e) => e.visible = false;
            // The test expects this later handler's true to win over the earlier handler's false,
            // so procedure, passed in as false, comes back true.
            control.OnFilterProcedure += (sender, e) => e.visible = true;
            control.OnKeyPress += (sender, e) => e.key = 13;

            bool procedure = false;
            standIn.OnFilterProcedure("sp_orders", ref procedure);
            bool view = false;
            standIn.OnFilterView("v_orders", ref view);
            short key = 10;
            standIn.OnKeyPress(ref key);

            Assert.True(procedure);
            // No view handler is added, so view keeps the false it was passed.
            Assert.False(view);
            Assert.Equal(13, key);
        }

        [Fact]
        public void MethodsReachTheControl()
        {
            AxActiveQueryBuilderX control = new AxActiveQueryBuilderX();
            ActiveQueryBuilderXStandIn standIn = new ActiveQueryBuilderXStandIn();
            // Puts standIn into the control's private ocx field, so each method call below is
            // recorded in standIn.Calls in call order.
            typeof(AxActiveQueryBuilderX).GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, standIn);

            control.AboutBox();
            control.Connect();
            control.RefreshMetadata();
            control.EditProperties();
            bool edited = control.EditConnectionString();
            control.Disconnect();

            Assert.Equal(new[] { "AboutBox", "Connect", "RefreshMetadata", "EditProperties", "EditConnectionString", "Disconnect" }, standIn.Calls);
            Assert.False(edited);
        }

        [Fact]
        public void MethodsThrowBeforeThereIsAControl()
        {
            AxActiveQueryBuilderX control = new AxActiveQueryBuilderX();

            Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.AboutBox());
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Connect());
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Disconnect());
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.RefreshMetadata());
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.EditProperties());
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.EditConnectionString());
        }
    }
}
