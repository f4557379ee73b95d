/*
 * Starts one callControlWF on a runtime with an external data exchange, then raises each
 * command-line event in order. It prints the state after each event, and prints the refusal when
 * the current state does not handle that event.
 */
using System;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using CallControlWorkflow;

namespace CallHost
{
    /// <summary>
    /// Hosts one callControlWF and raises the call events named on the command line, each as
    /// Event or Event:sender.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var runtime = new WorkflowRuntime();
            var exchange = new ExternalDataExchangeService();
            // The exchange must join the runtime before the service is added, because AddService
            // hands each event sink the runtime it holds at that moment.
            runtime.AddService(exchange);
            var service = new CallControlService();
            exchange.AddService(service);
            runtime.WorkflowCompleted += (sender, e) =>
                Console.WriteLine("The call has ended; CallSender: " + (e.OutputParameters["CallSender"] ?? "(none)"));

            WorkflowInstance instance = runtime.CreateWorkflow(typeof(callControlWF));
            instance.Start();
            var call = new StateMachineWorkflowInstance(runtime, instance.InstanceId);
            Console.WriteLine("Call in " + call.CurrentStateName);

            foreach (string arg in args)
            {
                // A limit of two splits only at the first colon, so "CallConnected:a:b" gives the
                // sender "a:b".
                string[] parts = arg.Split(new[] { ':' }, 2);
                try
                {
                    // An unknown event name makes RaiseEvent throw ArgumentException, which is not
                    // caught here and ends Main.
                    service.RaiseEvent(parts[0], parts.Length > 1 ? parts[1] : null, instance.InstanceId);
                    Console.WriteLine(parts[0] + " -> " + call.CurrentStateName);
                }
                catch (EventDeliveryFailedException)
                {
                    Console.WriteLine(parts[0] + " refused in " + call.CurrentStateName);
                }
            }
        }
    }
}
