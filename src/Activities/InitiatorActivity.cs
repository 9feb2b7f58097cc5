/*
 * When run, gives the document back to whoever the workflow's Initiator property names, then
 * closes at once.
 */
using System.Workflow.ComponentModel;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    // Sends the workflow's document back to its initiator.
    public class InitiatorActivity : Activity
    {
        /// <summary>
        /// Both values are read by reflection from the root workflow, so that workflow needs
        /// Document and Initiator properties.
        /// </summary>
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            ((IDocument)SquentialWF.GetProperty(this, "Document")).AssignedTo = (string)SquentialWF.GetProperty(this, "Initiator");
            return ActivityExecutionStatus.Closed;
        }
    }
}
