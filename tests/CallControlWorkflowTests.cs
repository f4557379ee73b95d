/*
 * Drives callControlWF's state machine through the host's own CallControlService, with each test
 * building a fresh Call so that no state carries over between tests. Events are raised by name
 * with an optional sender, and the state name is read right after each one, because the runtime
 * delivers each event before RaiseEvent returns. Completion is seen through Output, which the
 * workflow's completion event fills.
 */
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using CallControlWorkflow;
using CallHost;
using Xunit;

public class CallControlWorkflowTests
{
    // One callControlWF, joined to the runtime and the host's CallControlService as Program does.
    private sealed class Call
    {
        private readonly CallControlService service = new CallControlService();
        private readonly WorkflowInstance instance;
        private readonly StateMachineWorkflowInstance stateMachine;

        public Call()
        {
            var runtime = new WorkflowRuntime();
            var exchange = new ExternalDataExchangeService();
            // Same order as Program: the exchange joins the runtime first, so the event sinks that
            // AddService makes hold that runtime.
            runtime.AddService(exchange);
            exchange.AddService(service);
            runtime.WorkflowCompleted += (sender, e) => Output = e.OutputParameters;
            instance = runtime.CreateWorkflow(typeof(callControlWF));
            instance.Start();
            stateMachine = new StateMachineWorkflowInstance(runtime, instance.InstanceId);
        }

        // What the workflow handed out when it completed; null while it runs.
        public Dictionary<string, object> Output { get; private set; }

        public string State => stateMachine.CurrentStateName;

        /// <summary>
        /// Returns the state reached after the event, or passes on the EventDeliveryFailedException
        /// when the current state has no handler for it.
        /// </summary>
        public string Raise(string eventName, string sender = null)
        {
            service.RaiseEvent(eventName, sender, instance.InstanceId);
            return State;
        }
    }

    [Fact]
    public void OutboundCallWalksToDisconnectedAndCompletes()
    {
        var call = new Call();
        Assert.Equal("WaitingForCallState", call.State);
        Assert.Equal("CallNewState", call.Raise("CallCreated"));
        Assert.Equal("CallOutboundState", call.Raise("CallDialingOut"));
        Assert.Equal("CallConnectedState", call.Raise("CallConnected"));
        // Reaching the connected state does not complete the call; the disconnect that follows
        // both moves the state and fills Output.
        Assert.Null(call.Output);
        Assert.Equal("CallDisconnectedState", call.Raise("CallDisconnected"));
        Assert.NotNull(call.Output);
    }

    [Fact]
    public void InboundCallConnectsThroughInboundState()
    {
        var call = new Call();
        call.Raise("CallCreated");
        Assert.Equal("CallInboundState", call.Raise("CallOffering"));
        Assert.Equal("CallConnectedState", call.Raise("CallConnected"));
    }

    [Fact]
    public void HoldAndResumeReturnToConnected()
    {
        var call = new Call();
        call.Raise("CallCreated");
        call.Raise("CallDialingOut");
        call.Raise("CallConnected");
        Assert.Equal("CallOnHoldState", call.Raise("CallOnHold"));
        Assert.Equal("CallConnectedState", call.Raise("CallConnected"));
    }

    [Fact]
    public void OutboundCallDroppedBeforeConnectingCompletes()
    {
        var call = new Call();
        call.Raise("CallCreated");
        call.Raise("CallDialingOut");
        // The disconnect is also handled in CallOutboundState, so a call can end without ever
        // connecting.
        Assert.Equal("CallDisconnectedState", call.Raise("CallDisconnected"));
        Assert.NotNull(call.Output);
    }

    [Fact]
    public void CallSenderHoldsTheLastBoundSender()
    {
        // The disconnect in CallOutboundState binds its sender.
        var dropped = new Call();
        // The earlier events carry line1, yet the output holds carol, the sender of the final
        // event.
        dropped.Raise("CallCreated", "line1");
        dropped.Raise("CallDialingOut", "line1");
        dropped.Raise("CallDisconnected", "carol");
        Assert.Equal("carol", dropped.Output["CallSender"]);

        // So does the one in CallConnectedState.
        var ended = new Call();
        ended.Raise("CallCreated", "line1");
        ended.Raise("CallOffering", "line1");
        // bob arrives with CallConnected, but carol, raised last, is the sender that completion
        // hands out.
        ended.Raise("CallConnected", "bob");
        ended.Raise("CallDisconnected", "carol");
        Assert.Equal("carol", ended.Output["CallSender"]);
    }

    [Fact]
    public void SettingsDefaultInstanceIsShared()
    {
        // DefaultInstance gives the same object on every read.
        Assert.Same(Settings.DefaultInstance, Settings.DefaultInstance);
    }

    [Fact]
    public void EventNotHandledInTheCurrentStateIsRefused()
    {
        var call = new Call();
        Assert.Throws<EventDeliveryFailedException>(() => call.Raise("CallOnHold", "bob"));
        // A refused event leaves the state as it was, since the refusal is thrown before any
        // handler runs.
        Assert.Equal("WaitingForCallState", call.State);

        call.Raise("CallCreated");
        call.Raise("CallDialingOut");
        // CallOffering is handled in CallNewState but not once the call is outbound.
        Assert.Throws<EventDeliveryFailedException>(() => call.Raise("CallOffering"));
        Assert.Equal("CallOutboundState", call.State);
    }
}
