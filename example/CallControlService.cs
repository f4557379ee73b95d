using System;
using System.Workflow.Activities;
using CallControlServices;

namespace CallHost
{
    /// <summary>
    /// The host's local service: raises the call events that the workflow runtime delivers to
    /// callControlWF.
    /// </summary>
    public class CallControlService : ICallControlService
    {
        public event EventHandler<ExternalDataEventArgs> CallCreated;
        public event EventHandler<ExternalDataEventArgs> CallOffering;
        public event EventHandler<ExternalDataEventArgs> CallDialingOut;
        public event EventHandler<ExternalDataEventArgs> CallConnected;
        public event EventHandler<ExternalDataEventArgs> CallOnHold;
        public event EventHandler<ExternalDataEventArgs> CallDisconnected;

        /// <summary>
        /// Raises the event of that name, from sender, for the workflow instance instanceId.
        /// </summary>
        public void RaiseEvent(string eventName, object sender, Guid instanceId)
        {
            EventHandler<ExternalDataEventArgs> handler;
            switch (eventName)
            {
                case "CallCreated": handler = CallCreated; break;
                case "CallOffering": handler = CallOffering; break;
                case "CallDialingOut": handler = CallDialingOut; break;
                case "CallConnected": handler = CallConnected; break;
                case "CallOnHold": handler = CallOnHold; break;
                case "CallDisconnected": handler = CallDisconnected; break;
                default: throw new ArgumentException("No call event is named " + eventName + ".", "eventName");
            }
            handler?.Invoke(sender, new ExternalDataEventArgs(instanceId));
        }
    }
}
