/*
 * Checks the event provider that ComEventInterfaceAttribute names for
 * IActiveQueryBuilderXEvents_Event, built over an ActiveQueryBuilderXStandIn that raises each
 * event on its advised sinks. Handlers added to the provider must receive every raised event with
 * its arguments and write ref values back to the caller. They must stop receiving after removal or
 * Dispose. Counts are traced through add, remove, self-removal during a raise and re-adding, so
 * each assertion depends on the exact sequence of subscriptions before it.
 */
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using ActiveQueryBuilderXControls;
    using Stubs;
    using Xunit;

    public class EventProviderTests
    {
        /// <summary>
        /// Does the runtime's part on Windows: creates the provider named by ComEventInterface,
        /// with the control as its argument.
        /// </summary>
        private static IActiveQueryBuilderXEvents_Event Events(ActiveQueryBuilderXStandIn control)
        {
            // Takes the first ComEventInterfaceAttribute on the interface, then creates its
            // EventProvider type with the control as the single constructor argument.
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)typeof(IActiveQueryBuilderXEvents_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
            return (IActiveQueryBuilderXEvents_Event)Activator.CreateInstance(attribute.EventProvider, control);
        }

        [Fact]
        public void HandlersReceiveTheControlsEvents()
        {
            ActiveQueryBuilderXStandIn control = new ActiveQueryBuilderXStandIn();
            IActiveQueryBuilderXEvents_Event events = Events(control);
            List<string> received = new List<string>();
            events.OnSQLChanged += () => received.Add("SQLChanged");
            events.OnFilterTable += (string Tag, ref bool Include) => { received.Add("FilterTable " + Tag); Include = Tag != "sys_audit"; };
            events.OnClick += () => received.Add("Click");

            bool include = true;
            control.OnFilterTable("sys_audit", ref include);
            control.OnSQLChanged();
            control.OnClick();

            // Entries follow the order the events are raised, not the order the handlers were
            // added.
            Assert.Equal(new[] { "FilterTable sys_audit", "SQLChanged", "Click" }, received);
            // Tag equals "sys_audit", so the handler wrote false over the true passed in.
            Assert.False(include);
        }

        [Fact]
        public void RefValuesFromHandlersReachTheControlAndComeBackUnchangedWithoutOne()
        {
            ActiveQueryBuilderXStandIn control = new ActiveQueryBuilderXStandIn();
            IActiveQueryBuilderXEvents_Event events = Events(control);
            events.OnFilterProcedure += (string Tag, ref bool Include) => Include = true;
            events.OnKeyPress += (ref short KeyAscii) => KeyAscii = (short)char.ToUpper((char)KeyAscii);

            bool procedure = false;
            control.OnFilterProcedure("sp_orders", ref procedure);
            short key = (short)'a';
            control.OnKeyPress(ref key);
            bool view = false;
            control.OnFilterView("v_orders", ref view);
            bool table = true;
            control.OnFilterTable("Orders", ref table);

            Assert.True(procedure);
            // The handler upper-cases 'a' and writes it back, so key ends as 'A'.
            Assert.Equal((short)'A', key);
            // No handlers were added for OnFilterView or OnFilterTable, so view and table come
            // back as passed in.
            Assert.False(view);
            Assert.True(table);
        }

        [Fact]
        public void RemovingAHandlerDisconnectsItsOwnSinkOnly()
        {
            ActiveQueryBuilderXStandIn control = new ActiveQueryBuilderXStandIn();
            IActiveQueryBuilderXEvents_Event events = Events(control);
            int hidden = 0;
            int shown = 0;
            IActiveQueryBuilderXEvents_OnFilterViewEventHandler hide = (string Tag, ref bool Include) => { hidden++; Include = false; };
            IActiveQueryBuilderXEvents_OnFilterViewEventHandler show = (string Tag, ref bool Include) => shown++;
            events.OnFilterView += hide;
            events.OnFilterView += show;
            events.OnFilterView += hide;

            // hide was added twice and show once, and removing hide once leaves one hide, so the
            // next raise counts hidden 1 and shown 1.
            events.OnFilterView -= hide;
            bool include = true;
            control.OnFilterView("v_orders", ref include);
            Assert.Equal(1, hidden);
            Assert.Equal(1, shown);

            events.OnFilterView -= hide;
            include = true;
            control.OnFilterView("v_orders", ref include);
            Assert.Equal(1, hidden);
            Assert.Equal(2, shown);
            // With both hide handlers removed only show runs, which leaves include at true.
            Assert.True(include);

            IActiveQueryBuilderXEvents_OnFilterViewEventHandler once = null;
            // once removes itself while it runs; the ActiveQueryBuilderXStandIn raises over a copy
            // of its sinks, so the removal does not disturb the raise in progress.
            once = (string Tag, ref bool Include) => { events.OnFilterView -= once; Include = false; };
            events.OnFilterView += once;
            control.OnFilterView("v_orders", ref include);
            // include was true from the last raise; show counts shown to 3 and once writes false.
            Assert.False(include);
            include = true;
            control.OnFilterView("v_orders", ref include);
            // once is gone, so this raise only counts shown to 4 and include stays true.
            Assert.Equal(4, shown);
            Assert.True(include);
        }

        [Fact]
        public void AddingAfterTheLastRemoveConnectsAgain()
        {
            ActiveQueryBuilderXStandIn control = new ActiveQueryBuilderXStandIn();
            IActiveQueryBuilderXEvents_Event events = Events(control);
            int painted = 0;
            IActiveQueryBuilderXEvents_OnPaintEventHandler paint = () => painted++;
            events.OnPaint += paint;
            events.OnPaint -= paint;
            // The second removal finds paint no longer added, and the test expects it not to throw
            // and to leave no handler.
            events.OnPaint -= paint;
            control.OnPaint();
            Assert.Equal(0, painted);

            // Adding after the last removal must connect again, so the next raise counts painted
            // to 1.
            events.OnPaint += paint;
            control.OnPaint();
            Assert.Equal(1, painted);
        }

        [Fact]
        public void DisposeDisconnectsEverySinkLeft()
        {
            ActiveQueryBuilderXStandIn control = new ActiveQueryBuilderXStandIn();
            IActiveQueryBuilderXEvents_Event events = Events(control);
            int received = 0;
            events.OnDestroy += () => received++;
            events.OnDeactivate += () => received++;
            events.OnActivate += () => received++;

            ((IDisposable)events).Dispose();
            // After the provider's Dispose, none of these three raises may reach the handlers
            // added above, so received stays 0.
            control.OnDestroy();
            control.OnDeactivate();
            control.OnActivate();

            Assert.Equal(0, received);
        }
    }
}
