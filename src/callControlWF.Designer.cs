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
    partial class callControlWF
    {
        #region Designer generated code

        /// <summary>
        /// This method is required for Visual Studio support. This method
        /// should only contain assignments and calls corresponding to those
        /// made by Visual Studio.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
    System.Workflow.ComponentModel.ActivityBind activityBind1 = new System.Workflow.ComponentModel.ActivityBind();
    System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding1 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
    System.Workflow.ComponentModel.ActivityBind activityBind2 = new System.Workflow.ComponentModel.ActivityBind();
    System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding2 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
    System.Workflow.ComponentModel.ActivityBind activityBind4 = new System.Workflow.ComponentModel.ActivityBind();
    System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding4 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
    System.Workflow.ComponentModel.ActivityBind activityBind5 = new System.Workflow.ComponentModel.ActivityBind();
    System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding5 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
    System.Workflow.ComponentModel.ActivityBind activityBind6 = new System.Workflow.ComponentModel.ActivityBind();
    System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding6 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
    System.Workflow.ComponentModel.ActivityBind activityBind7 = new System.Workflow.ComponentModel.ActivityBind();
    System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding7 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
    System.Workflow.ComponentModel.ActivityBind activityBind8 = new System.Workflow.ComponentModel.ActivityBind();
    System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding8 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
    System.Workflow.ComponentModel.ActivityBind activityBind10 = new System.Workflow.ComponentModel.ActivityBind();
    System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding10 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
    System.Workflow.ComponentModel.ActivityBind activityBind11 = new System.Workflow.ComponentModel.ActivityBind();
    System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding11 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
    this.setCallConnectedState3 = new System.Workflow.Activities.SetStateActivity();
    this.handleCallInboundState = new System.Workflow.Activities.HandleExternalEventActivity();
    this.setCallInboundState = new System.Workflow.Activities.SetStateActivity();
    this.handleCallOffering = new System.Workflow.Activities.HandleExternalEventActivity();
    this.setCallOutboundState = new System.Workflow.Activities.SetStateActivity();
    this.handleDialingOut = new System.Workflow.Activities.HandleExternalEventActivity();
    this.setCallConnectedState2 = new System.Workflow.Activities.SetStateActivity();
    this.handleCallResumeState = new System.Workflow.Activities.HandleExternalEventActivity();
    this.setCallDisconnectedState2 = new System.Workflow.Activities.SetStateActivity();
    this.handleCallDisconnectedState2 = new System.Workflow.Activities.HandleExternalEventActivity();
    this.setCallOnHoldState = new System.Workflow.Activities.SetStateActivity();
    this.handleCallOnHold = new System.Workflow.Activities.HandleExternalEventActivity();
    this.setCallDisconnectedState = new System.Workflow.Activities.SetStateActivity();
    this.handleCallDisconnectedState = new System.Workflow.Activities.HandleExternalEventActivity();
    this.setCallConnectedState = new System.Workflow.Activities.SetStateActivity();
    this.handleCallConnectedState = new System.Workflow.Activities.HandleExternalEventActivity();
    this.setCallNewState = new System.Workflow.Activities.SetStateActivity();
    this.handleCallCreated = new System.Workflow.Activities.HandleExternalEventActivity();
    this.OnCallConnected2 = new System.Workflow.Activities.EventDrivenActivity();
    this.OnCallOffring = new System.Workflow.Activities.EventDrivenActivity();
    this.OnCallDialingOut = new System.Workflow.Activities.EventDrivenActivity();
    this.OnCallResume = new System.Workflow.Activities.EventDrivenActivity();
    this.OnCallDisconnected = new System.Workflow.Activities.EventDrivenActivity();
    this.OnCallHold = new System.Workflow.Activities.EventDrivenActivity();
    this.OnCallDisconnected2 = new System.Workflow.Activities.EventDrivenActivity();
    this.OnCallConnected = new System.Workflow.Activities.EventDrivenActivity();
    this.OnNewCallCreated = new System.Workflow.Activities.EventDrivenActivity();
    this.CallInboundState = new System.Workflow.Activities.StateActivity();
    this.CallNewState = new System.Workflow.Activities.StateActivity();
    this.CallOnHoldState = new System.Workflow.Activities.StateActivity();
    this.CallConnectedState = new System.Workflow.Activities.StateActivity();
    this.CallDisconnectedState = new System.Workflow.Activities.StateActivity();
    this.CallOutboundState = new System.Workflow.Activities.StateActivity();
    this.WaitingForCallState = new System.Workflow.Activities.StateActivity();
    // 
    // setCallConnectedState3
    // 
    this.setCallConnectedState3.Name = "setCallConnectedState3";
    this.setCallConnectedState3.TargetStateName = "CallConnectedState";
    // 
    // handleCallInboundState
    // 
    this.handleCallInboundState.EventName = "CallConnected";
    this.handleCallInboundState.InterfaceType = typeof(global::CallControlServices.ICallControlService);
    this.handleCallInboundState.Name = "handleCallInboundState";
    activityBind1.Name = "callControlWF";
    activityBind1.Path = "CallSender";
    workflowparameterbinding1.ParameterName = "sender";
    workflowparameterbinding1.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind1)));
    this.handleCallInboundState.ParameterBindings.Add(workflowparameterbinding1);
    // 
    // setCallInboundState
    // 
    this.setCallInboundState.Name = "setCallInboundState";
    this.setCallInboundState.TargetStateName = "CallInboundState";
    // 
    // handleCallOffering
    // 
    this.handleCallOffering.EventName = "CallOffering";
    this.handleCallOffering.InterfaceType = typeof(global::CallControlServices.ICallControlService);
    this.handleCallOffering.Name = "handleCallOffering";
    activityBind2.Name = "callControlWF";
    activityBind2.Path = "CallSender";
    workflowparameterbinding2.ParameterName = "sender";
    workflowparameterbinding2.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind2)));
    this.handleCallOffering.ParameterBindings.Add(workflowparameterbinding2);
    // 
    // setCallOutboundState
    // 
    this.setCallOutboundState.Name = "setCallOutboundState";
    this.setCallOutboundState.TargetStateName = "CallOutboundState";
    // 
    // handleDialingOut
    // 
    this.handleDialingOut.EventName = "CallDialingOut";
    this.handleDialingOut.InterfaceType = typeof(global::CallControlServices.ICallControlService);
    this.handleDialingOut.Name = "handleDialingOut";
    activityBind4.Name = "callControlWF";
    activityBind4.Path = "CallSender";
    workflowparameterbinding4.ParameterName = "sender";
    workflowparameterbinding4.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind4)));
    this.handleDialingOut.ParameterBindings.Add(workflowparameterbinding4);
    // 
    // setCallConnectedState2
    // 
    this.setCallConnectedState2.Name = "setCallConnectedState2";
    this.setCallConnectedState2.TargetStateName = "CallConnectedState";
    // 
    // handleCallResumeState
    // 
    this.handleCallResumeState.EventName = "CallConnected";
    this.handleCallResumeState.InterfaceType = typeof(global::CallControlServices.ICallControlService);
    this.handleCallResumeState.Name = "handleCallResumeState";
    activityBind5.Name = "callControlWF";
    activityBind5.Path = "CallSender";
    workflowparameterbinding5.ParameterName = "sender";
    workflowparameterbinding5.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind5)));
    this.handleCallResumeState.ParameterBindings.Add(workflowparameterbinding5);
    // 
    // setCallDisconnectedState2
    // 
    this.setCallDisconnectedState2.Name = "setCallDisconnectedState2";
    this.setCallDisconnectedState2.TargetStateName = "CallDisconnectedState";
    // 
    // handleCallDisconnectedState2
    // 
    this.handleCallDisconnectedState2.EventName = "CallDisconnected";
    this.handleCallDisconnectedState2.InterfaceType = typeof(global::CallControlServices.ICallControlService);
    this.handleCallDisconnectedState2.Name = "handleCallDisconnectedState2";
    activityBind6.Name = "callControlWF";
    activityBind6.Path = "CallSender";
    workflowparameterbinding6.ParameterName = "sender";
    workflowparameterbinding6.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind6)));
    this.handleCallDisconnectedState2.ParameterBindings.Add(workflowparameterbinding6);
    // 
    // setCallOnHoldState
    // 
    this.setCallOnHoldState.Name = "setCallOnHoldState";
    this.setCallOnHoldState.TargetStateName = "CallOnHoldState";
    // 
    // handleCallOnHold
    // 
    this.handleCallOnHold.EventName = "CallOnHold";
    this.handleCallOnHold.InterfaceType = typeof(global::CallControlServices.ICallControlService);
    this.handleCallOnHold.Name = "handleCallOnHold";
    activityBind7.Name = "callControlWF";
    activityBind7.Path = "CallSender";
    workflowparameterbinding7.ParameterName = "sender";
    workflowparameterbinding7.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind7)));
    this.handleCallOnHold.ParameterBindings.Add(workflowparameterbinding7);
    // 
    // setCallDisconnectedState
    // 
    this.setCallDisconnectedState.Name = "setCallDisconnectedState";
    this.setCallDisconnectedState.TargetStateName = "CallDisconnectedState";
    // 
    // handleCallDisconnectedState
    // 
    this.handleCallDisconnectedState.EventName = "CallDisconnected";
    this.handleCallDisconnectedState.InterfaceType = typeof(global::CallControlServices.ICallControlService);
    this.handleCallDisconnectedState.Name = "handleCallDisconnectedState";
    activityBind8.Name = "callControlWF";
    activityBind8.Path = "CallSender";
    workflowparameterbinding8.ParameterName = "sender";
    workflowparameterbinding8.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind8)));
    this.handleCallDisconnectedState.ParameterBindings.Add(workflowparameterbinding8);
    // 
    // setCallConnectedState
    // 
    this.setCallConnectedState.Name = "setCallConnectedState";
    this.setCallConnectedState.TargetStateName = "CallConnectedState";
    // 
    // handleCallConnectedState
    // 
    this.handleCallConnectedState.EventName = "CallConnected";
    this.handleCallConnectedState.InterfaceType = typeof(global::CallControlServices.ICallControlService);
    this.handleCallConnectedState.Name = "handleCallConnectedState";
    activityBind10.Name = "callControlWF";
    activityBind10.Path = "CallSender";
    workflowparameterbinding10.ParameterName = "sender";
    workflowparameterbinding10.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind10)));
    this.handleCallConnectedState.ParameterBindings.Add(workflowparameterbinding10);
    // 
    // setCallNewState
    // 
    this.setCallNewState.Name = "setCallNewState";
    this.setCallNewState.TargetStateName = "CallNewState";
    // 
    // handleCallCreated
    // 
    this.handleCallCreated.EventName = "CallCreated";
    this.handleCallCreated.InterfaceType = typeof(global::CallControlServices.ICallControlService);
    this.handleCallCreated.Name = "handleCallCreated";
    activityBind11.Name = "callControlWF";
    activityBind11.Path = "CallSender";
    workflowparameterbinding11.ParameterName = "sender";
    workflowparameterbinding11.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, ((System.Workflow.ComponentModel.ActivityBind)(activityBind11)));
    this.handleCallCreated.ParameterBindings.Add(workflowparameterbinding11);
    // 
    // OnCallConnected2
    // 
    this.OnCallConnected2.Activities.Add(this.handleCallInboundState);
    this.OnCallConnected2.Activities.Add(this.setCallConnectedState3);
    this.OnCallConnected2.Name = "OnCallConnected2";
    // 
    // OnCallOffring
    // 
    this.OnCallOffring.Activities.Add(this.handleCallOffering);
    this.OnCallOffring.Activities.Add(this.setCallInboundState);
    this.OnCallOffring.Name = "OnCallOffring";
    // 
    // OnCallDialingOut
    // 
    this.OnCallDialingOut.Activities.Add(this.handleDialingOut);
    this.OnCallDialingOut.Activities.Add(this.setCallOutboundState);
    this.OnCallDialingOut.Name = "OnCallDialingOut";
    // 
    // OnCallResume
    // 
    this.OnCallResume.Activities.Add(this.handleCallResumeState);
    this.OnCallResume.Activities.Add(this.setCallConnectedState2);
    this.OnCallResume.Name = "OnCallResume";
    // 
    // OnCallDisconnected
    // 
    this.OnCallDisconnected.Activities.Add(this.handleCallDisconnectedState2);
    this.OnCallDisconnected.Activities.Add(this.setCallDisconnectedState2);
    this.OnCallDisconnected.Name = "OnCallDisconnected";
    // 
    // OnCallHold
    // 
    this.OnCallHold.Activities.Add(this.handleCallOnHold);
    this.OnCallHold.Activities.Add(this.setCallOnHoldState);
    this.OnCallHold.Name = "OnCallHold";
    // 
    // OnCallDisconnected2
    // 
    this.OnCallDisconnected2.Activities.Add(this.handleCallDisconnectedState);
    this.OnCallDisconnected2.Activities.Add(this.setCallDisconnectedState);
    this.OnCallDisconnected2.Name = "OnCallDisconnected2";
    // 
    // OnCallConnected
    // 
    this.OnCallConnected.Activities.Add(this.handleCallConnectedState);
    this.OnCallConnected.Activities.Add(this.setCallConnectedState);
    this.OnCallConnected.Name = "OnCallConnected";
    // 
    // OnNewCallCreated
    // 
    this.OnNewCallCreated.Activities.Add(this.handleCallCreated);
    this.OnNewCallCreated.Activities.Add(this.setCallNewState);
    this.OnNewCallCreated.Name = "OnNewCallCreated";
    // 
    // CallInboundState
    // 
    this.CallInboundState.Activities.Add(this.OnCallConnected2);
    this.CallInboundState.Name = "CallInboundState";
    // 
    // CallNewState
    // 
    this.CallNewState.Activities.Add(this.OnCallDialingOut);
    this.CallNewState.Activities.Add(this.OnCallOffring);
    this.CallNewState.Name = "CallNewState";
    // 
    // CallOnHoldState
    // 
    this.CallOnHoldState.Activities.Add(this.OnCallResume);
    this.CallOnHoldState.Name = "CallOnHoldState";
    // 
    // CallConnectedState
    // 
    this.CallConnectedState.Activities.Add(this.OnCallHold);
    this.CallConnectedState.Activities.Add(this.OnCallDisconnected);
    this.CallConnectedState.Name = "CallConnectedState";
    // 
    // CallDisconnectedState
    // 
    this.CallDisconnectedState.Name = "CallDisconnectedState";
    // 
    // CallOutboundState
    // 
    this.CallOutboundState.Activities.Add(this.OnCallConnected);
    this.CallOutboundState.Activities.Add(this.OnCallDisconnected2);
    this.CallOutboundState.Name = "CallOutboundState";
    // 
    // WaitingForCallState
    // 
    this.WaitingForCallState.Activities.Add(this.OnNewCallCreated);
    this.WaitingForCallState.Name = "WaitingForCallState";
    // 
    // callControlWF
    // 
    this.Activities.Add(this.WaitingForCallState);
    this.Activities.Add(this.CallOutboundState);
    this.Activities.Add(this.CallDisconnectedState);
    this.Activities.Add(this.CallConnectedState);
    this.Activities.Add(this.CallOnHoldState);
    this.Activities.Add(this.CallNewState);
    this.Activities.Add(this.CallInboundState);
    this.CompletedStateName = "CallDisconnectedState";
    this.DynamicUpdateCondition = null;
    this.InitialStateName = "WaitingForCallState";
    this.Name = "callControlWF";
    this.CanModifyActivities = false;

        }

        #endregion

        private SetStateActivity setCallConnectedState3;

        private HandleExternalEventActivity handleCallInboundState;

        private SetStateActivity setCallInboundState;

        private HandleExternalEventActivity handleCallOffering;

        private SetStateActivity setCallOutboundState;

        private HandleExternalEventActivity handleDialingOut;

        private SetStateActivity setCallConnectedState2;

        private HandleExternalEventActivity handleCallResumeState;

        private SetStateActivity setCallDisconnectedState2;

        private HandleExternalEventActivity handleCallDisconnectedState2;

        private SetStateActivity setCallOnHoldState;

        private HandleExternalEventActivity handleCallOnHold;

        private SetStateActivity setCallDisconnectedState;

        private HandleExternalEventActivity handleCallDisconnectedState;

        private SetStateActivity setCallConnectedState;

        private HandleExternalEventActivity handleCallConnectedState;

        private SetStateActivity setCallNewState;

        private HandleExternalEventActivity handleCallCreated;

        private EventDrivenActivity OnCallConnected2;

        private EventDrivenActivity OnCallOffring;

        private EventDrivenActivity OnCallDialingOut;

        private EventDrivenActivity OnCallResume;

        private EventDrivenActivity OnCallDisconnected;

        private EventDrivenActivity OnCallHold;

        private EventDrivenActivity OnCallDisconnected2;

        private EventDrivenActivity OnCallConnected;

        private EventDrivenActivity OnNewCallCreated;

        private StateActivity CallInboundState;

        private StateActivity CallNewState;

        private StateActivity CallOnHoldState;

        private StateActivity CallConnectedState;

        private StateActivity CallDisconnectedState;

        private StateActivity CallOutboundState;

        private StateActivity WaitingForCallState;
    }
}
