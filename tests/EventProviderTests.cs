namespace MTActiveScaleLib.Tests
{
    using System;
    using System.Collections.Generic;
    using MTActiveScaleLib.Stubs;
    using Xunit;

    /// <summary>
    /// The library's event provider and sink helpers, joined to the stand-in control as the
    /// runtime joins them to a registered control.
    /// </summary>
    public class EventProviderTests
    {
        /// <summary>
        /// Per event kind: a handler of its delegate type that calls run, and how the control
        /// fires that kind at a sink.
        /// </summary>
        private static readonly Dictionary<string, (Func<Action, Delegate> Handler, Action<IMTActiveWeightEvents> Raise)> Kinds = new Dictionary<string, (Func<Action, Delegate>, Action<IMTActiveWeightEvents>)>
        {
            // Handlers for kinds with out parameters assign every out before calling run, as C#
            // requires. Their raise actions discard what comes back, since these entries only
            // count calls.
            ["OnActivate"] = (run => new IMTActiveWeightEvents_OnActivateEventHandler(run), sink => sink.OnActivate()),
            ["OnClick"] = (run => new IMTActiveWeightEvents_OnClickEventHandler(run), sink => sink.OnClick()),
            ["OnCreate"] = (run => new IMTActiveWeightEvents_OnCreateEventHandler(run), sink => sink.OnCreate()),
            ["OnDblClick"] = (run => new IMTActiveWeightEvents_OnDblClickEventHandler(run), sink => sink.OnDblClick()),
            ["OnDestroy"] = (run => new IMTActiveWeightEvents_OnDestroyEventHandler(run), sink => sink.OnDestroy()),
            ["OnDeactivate"] = (run => new IMTActiveWeightEvents_OnDeactivateEventHandler(run), sink => sink.OnDeactivate()),
            ["OnKeyPress"] = (run => new IMTActiveWeightEvents_OnKeyPressEventHandler((ref short key) => run()), sink => { short key = 65; sink.OnKeyPress(ref key); }),
            ["OnPaint"] = (run => new IMTActiveWeightEvents_OnPaintEventHandler(run), sink => sink.OnPaint()),
            ["NewWeight"] = (run => new IMTActiveWeightEvents_NewWeightEventHandler(run), sink => sink.NewWeight()),
            ["NewTareWeight"] = (run => new IMTActiveWeightEvents_NewTareWeightEventHandler(run), sink => sink.NewTareWeight()),
            ["StatusChange"] = (run => new IMTActiveWeightEvents_StatusChangeEventHandler(run), sink => sink.StatusChange()),
            ["ScaleEngineServerNotAvailable"] = (run => new IMTActiveWeightEvents_ScaleEngineServerNotAvailableEventHandler((out short code) => { code = 1; run(); }), sink => sink.ScaleEngineServerNotAvailable(out short code)),
            ["OnMessage"] = (run => new IMTActiveWeightEvents_OnMessageEventHandler((out int type, out int source, out int number, out string text) => { type = source = number = 1; text = "x"; run(); }), sink => sink.OnMessage(out int type, out int source, out int number, out string text)),
        };

        /// <summary>
        /// There is one theory case per table key, so a new entry is tested with no further change.
        /// </summary>
        public static TheoryData<string> KindNames => new TheoryData<string>(Kinds.Keys);

        [Theory]
        [MemberData(nameof(KindNames))]
        public void HandlerRunsForItsOwnKindUntilRemoved(string kind)
        {
            // The second kind always differs from the tested one: it is NewWeight for any other
            // kind and OnClick when NewWeight itself is tested.
            string other = kind == "NewWeight" ? "OnClick" : "NewWeight";
            MTActiveWeightStandIn control = new MTActiveWeightStandIn();
            int runs = 0, otherRuns = 0;
            Delegate handler = Kinds[kind].Handler(() => runs++);
            typeof(IMTActiveWeightEvents_Event).GetEvent(other).AddEventHandler(control, Kinds[other].Handler(() => otherRuns++));
            // Both handlers go in through the event looked up by name on the interface, so this
            // code serves every kind. The other kind is added first, so the tested handler is
            // never the only one.
            typeof(IMTActiveWeightEvents_Event).GetEvent(kind).AddEventHandler(control, handler);

            control.Fire(Kinds[kind].Raise);
            control.Fire(Kinds[other].Raise);
            // Each raise reaches only its own kind's handler, so one call each gives (1, 1) rather
            // than (2, 0) or (2, 2).
            Assert.Equal((1, 1), (runs, otherRuns));

            typeof(IMTActiveWeightEvents_Event).GetEvent(kind).RemoveEventHandler(control, handler);
            control.Fire(Kinds[kind].Raise);
            control.Fire(Kinds[other].Raise);
            // After removal the tested kind stays at 1 while the other reaches 2, so removing one
            // handler leaves the other advised.
            Assert.Equal((1, 2), (runs, otherRuns));
        }

        [Fact]
        public void RemovingWhatWasNeverAddedChangesNothing()
        {
            MTActiveWeightStandIn control = new MTActiveWeightStandIn();
            int runs = 0;
            IMTActiveWeightEvents_NewWeightEventHandler handler = () => runs++;
            control.NewWeight -= handler;
            control.NewWeight += handler;
            // A new lambda is a different delegate from any that was added, so this remove matches
            // nothing and the fire gives 1, not 0 or 11. The earlier remove, made before any add,
            // must not throw either.
            control.NewWeight -= () => runs += 10;
            control.Fire(sink => sink.NewWeight());
            Assert.Equal(1, runs);
        }

        [Fact]
        public void DelegateAddedTwiceRunsTwiceAndNeedsTwoRemoves()
        {
            MTActiveWeightStandIn control = new MTActiveWeightStandIn();
            int runs = 0;
            IMTActiveWeightEvents_NewWeightEventHandler handler = () => runs++;
            control.OnClick += () => { };
            control.NewWeight += handler;
            control.NewWeight += handler;
            control.Fire(sink => sink.NewWeight());
            Assert.Equal(2, runs);

            // One remove takes away one of the two copies, so the fire adds 1 for a total of 3.
            control.NewWeight -= handler;
            control.Fire(sink => sink.NewWeight());
            Assert.Equal(3, runs);

            // The second remove takes away the last copy, so the count stays at 3.
            control.NewWeight -= handler;
            control.Fire(sink => sink.NewWeight());
            Assert.Equal(3, runs);
        }

        [Fact]
        public void ValuesThatHandlersSetReachTheControl()
        {
            MTActiveWeightStandIn control = new MTActiveWeightStandIn();
            control.OnKeyPress += (ref short key) => key = 0;
            control.ScaleEngineServerNotAvailable += (out short code) => code = (short) LastError.MT_ScaleEngineServerNotAvailable;
            control.OnMessage += (out int type, out int source, out int number, out string text) =>
            {
                type = (int) MTMessageType.MessageType_Error;
                source = (int) MTMessageSource.MTGetWeight;
                number = 9;
                text = "no answer";
            };

            short pressed = 65;
            control.Fire(sink => sink.OnKeyPress(ref pressed));
            // The handler's write of 0 travels back through the sink's ref parameter into pressed.
            Assert.Equal(0, pressed);

            List<short> codes = new List<short>();
            // Every advised sink is called, and sinks with no handler for this event give 0, so
            // the list can hold other codes. Contains checks only that the handler's code is among
            // them.
            control.Fire(sink => { sink.ScaleEngineServerNotAvailable(out short code); codes.Add(code); });
            Assert.Contains((short) LastError.MT_ScaleEngineServerNotAvailable, codes);

            List<(int, int, int, string)> messages = new List<(int, int, int, string)>();
            control.Fire(sink => { sink.OnMessage(out int type, out int source, out int number, out string text); messages.Add((type, source, number, text)); });
            Assert.Contains(((int) MTMessageType.MessageType_Error, (int) MTMessageSource.MTGetWeight, 9, "no answer"), messages);
        }

        [Fact]
        public void DisposingTheControlUnadvisesEveryHandler()
        {
            MTActiveWeightStandIn control = new MTActiveWeightStandIn();
            int runs = 0;
            control.NewWeight += () => runs++;
            control.OnClick += () => runs++;

            // Disposing the control disposes its event provider. The asserts show that this
            // removes every sink, so neither later fire runs a handler.
            control.Dispose();
            control.Fire(sink => sink.NewWeight());
            control.Fire(sink => sink.OnClick());
            Assert.Equal(0, runs);
        }
    }
}
