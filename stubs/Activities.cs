// Stand-in for Workflow Foundation 3 (System.Workflow.Activities), which can't be had here:
// only the members that this project calls.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;

namespace System.Workflow.Activities
{
    public class StateActivity : CompositeActivity
    {
    }

    public class StateMachineWorkflowActivity : StateActivity
    {
        public string InitialStateName { get; set; }

        public string CompletedStateName { get; set; }

        public ActivityCondition DynamicUpdateCondition { get; set; }
    }

    public sealed class EventDrivenActivity : CompositeActivity
    {
    }

    public sealed class HandleExternalEventActivity : Activity
    {
        public Type InterfaceType { get; set; }

        public string EventName { get; set; }

        public IList<WorkflowParameterBinding> ParameterBindings { get; } = new List<WorkflowParameterBinding>();
    }

    public sealed class SetStateActivity : Activity
    {
        public string TargetStateName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute
    {
    }

    [Serializable]
    public class ExternalDataEventArgs : EventArgs
    {
        public ExternalDataEventArgs(Guid instanceId)
        {
            InstanceId = instanceId;
        }

        public Guid InstanceId { get; }
    }

    [Serializable]
    public class EventDeliveryFailedException : Exception
    {
        public EventDeliveryFailedException(string message) : base(message)
        {
        }
    }

    public class ExternalDataExchangeService
    {
        internal WorkflowRuntime Runtime { get; set; }

        // Subscribes to every event of the service's [ExternalDataExchange] interfaces, so that each
        // one raised goes to the workflow instance its arguments name.
        public void AddService(object service)
        {
            foreach (Type interfaceType in service.GetType().GetInterfaces())
            {
                if (!interfaceType.IsDefined(typeof(ExternalDataExchangeAttribute), false))
                {
                    continue;
                }
                foreach (EventInfo eventInfo in interfaceType.GetEvents())
                {
                    var sink = new EventSink(Runtime, interfaceType, eventInfo);
                    eventInfo.AddEventHandler(service, Delegate.CreateDelegate(eventInfo.EventHandlerType, sink, "Deliver"));
                }
            }
        }

        private sealed class EventSink
        {
            private readonly WorkflowRuntime runtime;
            private readonly Type interfaceType;
            private readonly string eventName;
            private readonly ParameterInfo[] parameters;

            public EventSink(WorkflowRuntime runtime, Type interfaceType, EventInfo eventInfo)
            {
                this.runtime = runtime;
                this.interfaceType = interfaceType;
                eventName = eventInfo.Name;
                parameters = eventInfo.EventHandlerType.GetMethod("Invoke").GetParameters();
            }

            public void Deliver(object sender, ExternalDataEventArgs e)
            {
                WorkflowInstance instance = runtime.GetInstance(e.InstanceId);
                if (instance == null)
                {
                    throw new EventDeliveryFailedException("No workflow instance " + e.InstanceId + " to deliver " + eventName + " to.");
                }
                var arguments = new Dictionary<string, object> { { parameters[0].Name, sender }, { parameters[1].Name, e } };
                // Runs the event through the workflow on the raiser's thread, so the state has
                // changed by the time the raise returns; Workflow Foundation instead puts the
                // event on the instance's queue and runs the workflow later on a scheduler thread.
                instance.Deliver(interfaceType, eventName, arguments);
            }
        }
    }

    public sealed class StateMachineWorkflowInstance
    {
        private readonly WorkflowInstance instance;

        public StateMachineWorkflowInstance(WorkflowRuntime runtime, Guid instanceId)
        {
            instance = runtime.GetInstance(instanceId);
        }

        public string CurrentStateName
        {
            get { return instance.CurrentStateName; }
        }
    }
}

namespace System.Workflow.Activities.Rules
{
    // Placeholder: this namespace is only named by using directives, and it needs a type to exist.
    internal static class NamespacePlaceholder
    {
    }
}
