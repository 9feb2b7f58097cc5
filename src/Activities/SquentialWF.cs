using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    // The base of a document's workflow.
    public class SquentialWF : SequentialWorkflowActivity
    {
        public Category Category { get; set; }

        // The workflow's own property of that name (Document, Initiator, a form field), for an activity that runs in it.
        internal static object GetProperty(Activity activity, string name)
        {
            while (activity.Parent != null)
                activity = activity.Parent;
            return activity.GetType().GetProperty(name).GetValue(activity, null);
        }
    }
}
