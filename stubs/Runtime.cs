// Stand-in for Workflow Foundation 3 (System.Workflow.Runtime), which can't be had here: only the
// members that this project calls. It runs state machine workflows synchronously, on the thread
// that starts them or raises their events.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;

namespace System.Workflow.Runtime
{
    public class WorkflowRuntime
    {
        private readonly Dictionary<Guid, WorkflowInstance> instances = new Dictionary<Guid, WorkflowInstance>();

        public event EventHandler<WorkflowCompletedEventArgs> WorkflowCompleted;

        /// <summary>
        /// Keeps no service: only an ExternalDataExchangeService is linked back to this runtime and
        /// the rest are dropped, unlike Workflow Foundation, whose runtime holds every added
        /// service for GetService.
        /// </summary>
        public void AddService(object service)
        {
            var exchange = service as ExternalDataExchangeService;
            if (exchange != null)
            {
                exchange.Runtime = this;
            }
        }

        public WorkflowInstance CreateWorkflow(Type workflowType)
        {
            // Only state machine workflows can be created here, because any other activity type
            // fails this cast; Workflow Foundation accepts any workflow type.
            var workflow = (StateMachineWorkflowActivity)Activator.CreateInstance(workflowType);
            var instance = new WorkflowInstance(this, workflow);
            instances.Add(instance.InstanceId, instance);
            return instance;
        }

        internal WorkflowInstance GetInstance(Guid instanceId)
        {
            WorkflowInstance instance;
            instances.TryGetValue(instanceId, out instance);
            return instance;
        }

        internal void OnWorkflowCompleted(WorkflowCompletedEventArgs e)
        {
            WorkflowCompleted?.Invoke(this, e);
        }
    }

    public sealed class WorkflowInstance
    {
        private readonly WorkflowRuntime runtime;
        private readonly StateMachineWorkflowActivity workflow;

        internal WorkflowInstance(WorkflowRuntime runtime, StateMachineWorkflowActivity workflow)
        {
            this.runtime = runtime;
            this.workflow = workflow;
            InstanceId = Guid.NewGuid();
        }

        public Guid InstanceId { get; }

        internal string CurrentStateName { get; private set; }

        public void Start()
        {
            EnterState(workflow.InitialStateName);
        }

        // Runs the current state's event-driven activity that waits for this event: its handler
        // writes the bound arguments, then a SetStateActivity after it moves to the next state.
        internal void Deliver(Type interfaceType, string eventName, IDictionary<string, object> arguments)
        {
            bool running = CurrentStateName != null && CurrentStateName != workflow.CompletedStateName;
            var state = running ? workflow.GetActivityByName(CurrentStateName) as StateActivity : null;
            EventDrivenActivity eventDriven = state == null ? null : state.Activities.OfType<EventDrivenActivity>().FirstOrDefault(
                e => e.Activities[0] is HandleExternalEventActivity handle && handle.InterfaceType == interfaceType && handle.EventName == eventName);
            if (eventDriven == null)
            {
                throw new EventDeliveryFailedException(eventName + " is not handled by workflow instance " + InstanceId + " in state " + CurrentStateName + ".");
            }
            string nextState = null;
            foreach (Activity activity in eventDriven.Activities)
            {
                var handle = activity as HandleExternalEventActivity;
                var setState = activity as SetStateActivity;
                if (handle != null)
                {
                    foreach (WorkflowParameterBinding binding in handle.ParameterBindings)
                    {
                        binding.ValueBinding.SetValue(workflow, arguments[binding.ParameterName]);
                    }
                }
                else if (setState != null)
                {
                    nextState = setState.TargetStateName;
                }
            }
            if (nextState != null)
            {
                EnterState(nextState);
            }
        }

        private void EnterState(string stateName)
        {
            CurrentStateName = stateName;
            if (stateName == workflow.CompletedStateName)
            {
                PropertyInfo[] properties = workflow.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                runtime.OnWorkflowCompleted(new WorkflowCompletedEventArgs(properties.ToDictionary(p => p.Name, p => p.GetValue(workflow))));
            }
        }
    }

    public class WorkflowCompletedEventArgs : EventArgs
    {
        internal WorkflowCompletedEventArgs(Dictionary<string, object> outputParameters)
        {
            OutputParameters = outputParameters;
        }

        public Dictionary<string, object> OutputParameters { get; }
    }
}
