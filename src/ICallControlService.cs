using System;
using System.Workflow.Activities;

namespace CallControlServices
{
    /// <summary>
    /// The call events that move callControlWF between its states. The host hands in the class
    /// that implements it; each event's sender is bound to the workflow's CallSender.
    /// </summary>
    [ExternalDataExchange]
    public interface ICallControlService
    {
        event EventHandler<ExternalDataEventArgs> CallCreated;
        event EventHandler<ExternalDataEventArgs> CallOffering;
        event EventHandler<ExternalDataEventArgs> CallDialingOut;
        event EventHandler<ExternalDataEventArgs> CallConnected;
        event EventHandler<ExternalDataEventArgs> CallOnHold;
        event EventHandler<ExternalDataEventArgs> CallDisconnected;
    }
}
