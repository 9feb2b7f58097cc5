// Stand-in for Windows Workflow Foundation 3's System.Workflow.Runtime, which .NET 10 lacks: it runs a workflow
// on the caller's thread until it waits for an event or ends; no persistence, tracking, threads or scheduler.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;

namespace System.Workflow.Runtime
{
    public class WorkflowEventArgs : EventArgs
    {
        internal WorkflowEventArgs(WorkflowInstance instance)
        {
            this.WorkflowInstance = instance;
        }

        public WorkflowInstance WorkflowInstance { get; private set; }
    }

    public class WorkflowCompletedEventArgs : WorkflowEventArgs
    {
        /// <summary>
        /// This stub has no OutputParameters, unlike WF3, which returns the workflow's output
        /// properties through them.
        /// </summary>
        internal WorkflowCompletedEventArgs(WorkflowInstance instance) : base(instance) { }
    }

    public class WorkflowTerminatedEventArgs : WorkflowEventArgs
    {
        /// <summary>
        /// This stub carries no Exception, unlike WF3's WorkflowTerminatedEventArgs, which gives
        /// the reason the instance ended.
        /// </summary>
        internal WorkflowTerminatedEventArgs(WorkflowInstance instance) : base(instance) { }
    }

    public class WorkflowRuntime : IDisposable
    {
        private readonly Dictionary<Guid, WorkflowInstance> instances = new Dictionary<Guid, WorkflowInstance>();

        public event EventHandler<WorkflowCompletedEventArgs> WorkflowCompleted;

        public event EventHandler<WorkflowTerminatedEventArgs> WorkflowTerminated;

        /// <summary>
        /// Any service other than an ExternalDataExchangeService is ignored here, while WF3 keeps
        /// every added service for the runtime and its instances to find.
        /// </summary>
        public void AddService(object service)
        {
            ExternalDataExchangeService exchange = service as ExternalDataExchangeService;
            if (exchange != null)
                exchange.Runtime = this;
        }

        // Nothing to start: instances run on the caller's thread.
        public void StartRuntime()
        {
        }

        // Creates the workflow and sets its public properties from namedArgumentValues.
        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues, Guid instanceId)
        {
            Activity workflow = (Activity)Activator.CreateInstance(workflowType);
            foreach (KeyValuePair<string, object> argument in namedArgumentValues)
            {
                PropertyInfo property = workflowType.GetProperty(argument.Key);
                if (property == null || !property.CanWrite)
                    throw new ArgumentException("The workflow " + workflowType.Name + " has no property " + argument.Key + ".", "namedArgumentValues");
                property.SetValue(workflow, argument.Value, null);
            }
            WorkflowInstance instance = new WorkflowInstance(this, instanceId, workflow);
            this.instances.Add(instanceId, instance);
            return instance;
        }

        public WorkflowInstance GetWorkflow(Guid instanceId)
        {
            WorkflowInstance instance;
            if (!this.instances.TryGetValue(instanceId, out instance))
                throw new InvalidOperationException("No workflow instance has the id " + instanceId + ".");
            return instance;
        }

        internal void OnEnded(WorkflowInstance instance, bool terminated)
        {
            if (terminated && this.WorkflowTerminated != null)
                this.WorkflowTerminated(this, new WorkflowTerminatedEventArgs(instance));
            else if (!terminated && this.WorkflowCompleted != null)
                this.WorkflowCompleted(this, new WorkflowCompletedEventArgs(instance));
        }

        /// <summary>
        /// Here Dispose only forgets the instances; WF3's Dispose also stops the runtime, unloading
        /// its running instances.
        /// </summary>
        public void Dispose()
        {
            this.instances.Clear();
        }
    }

    public sealed class WorkflowInstance
    {
        private readonly WorkflowRuntime runtime;
        private readonly Activity workflow;
        private readonly List<Activity> pending = new List<Activity>();
        private readonly List<HandleExternalEventActivity> waiting = new List<HandleExternalEventActivity>();

        internal WorkflowInstance(WorkflowRuntime runtime, Guid instanceId, Activity workflow)
        {
            this.runtime = runtime;
            this.InstanceId = instanceId;
            this.workflow = workflow;
        }

        public Guid InstanceId { get; private set; }

        public void Start()
        {
            this.pending.Add(this.workflow);
            this.Run();
        }

        // Hands a raised event to the activity that waits for it, then goes on.
        internal void Deliver(Type interfaceType, string eventName, ExternalDataEventArgs e)
        {
            HandleExternalEventActivity activity = this.waiting.Find(delegate(HandleExternalEventActivity waiter)
            {
                return waiter.InterfaceType == interfaceType && waiter.EventName == eventName;
            });
            if (activity == null)
                throw new EventDeliveryFailedException("Event \"" + eventName + "\" on interface type \"" + interfaceType.FullName
                    + "\" for instance id \"" + e.InstanceId + "\" cannot be delivered: the instance is not waiting for it.");
            this.waiting.Clear();
            activity.Invoke(e);
            if (activity.Parent is EventDrivenActivity)
                this.pending.InsertRange(0, activity.Parent.Activities.Skip(1));
            this.Run();
        }

        private void Run()
        {
            while (this.pending.Count > 0)
            {
                Activity activity = this.pending[0];
                this.pending.RemoveAt(0);
                if (activity is TerminateActivity)
                {
                    this.pending.Clear();
                    this.runtime.OnEnded(this, true);
                    return;
                }
                if (activity is HandleExternalEventActivity)
                {
                    this.waiting.Add((HandleExternalEventActivity)activity);
                    return;
                }
                if (activity is ListenActivity)
                {
                    foreach (CompositeActivity branch in ((ListenActivity)activity).Activities)
                        this.waiting.Add((HandleExternalEventActivity)branch.Activities[0]);
                    return;
                }
                if (activity is CompositeActivity)
                    this.pending.InsertRange(0, ((CompositeActivity)activity).Activities);
                else
                    activity.Execute(new ActivityExecutionContext());
            }
            this.runtime.OnEnded(this, false);
        }
    }
}
