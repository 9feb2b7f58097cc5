/*
 * When run, sets AssignedTo on the workflow's document to UserName, then closes at once.
 */
using System.Workflow.ComponentModel;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    // Assigns the workflow's document to this employee.
    public class EmployeeActivity : Activity
    {
        public string EmployeeName { get; set; }

        public string UserEmail { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// The document is read from the root workflow's Document property, which
        /// SquentialWF.GetProperty finds by walking up the Parent chain.
        /// </summary>
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            ((IDocument)SquentialWF.GetProperty(this, "Document")).AssignedTo = this.UserName;
            return ActivityExecutionStatus.Closed;
        }
    }
}
