/*
 * A state machine workflow tracks one call. It starts in WaitingForCallState, and CallCreated
 * moves it on. Dialing out or offering then leads through the outbound or inbound state to the
 * connected state, which hold and resume leave and re-enter. CallDisconnected ends the workflow.
 */
using System;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using CallControlServices;





namespace CallControlWorkflow
{
    [WorkflowMarkupSourceAttribute(@"E:\Shared\CallControlStateMachine\CallControlWorkflow\callControlWF.xoml", "36375F83CF903B432DEDA4B3CA713B53")]
    public partial class callControlWF : StateMachineWorkflowActivity
    {

#region Constructors

        public callControlWF()
        {
            // Builds every state and its event-to-transition handlers, then locks the activity
            // tree.
            this.InitializeComponent();
        }

#endregion

        #region Properties
        /// <summary>
        /// Every handled event writes its sender parameter here, so this holds whoever sent the
        /// most recent event.
        /// </summary>
        public object CallSender
        {
            get { return callSenderValue; }
            set { callSenderValue = value; }
        }
        /// <summary>
        /// Starts as a plain object rather than null, so CallSender returns that object until the
        /// first event binds a sender.
        /// </summary>
        private System.Object callSenderValue = new System.Object();
        #endregion
    }
}
