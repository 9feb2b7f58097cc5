/*
 * Handles the assign event. The event's document, employee name, comments and attachments are
 * copied onto the activity's properties, the comments and attachments are copied onto the
 * document, and the document's status becomes Assigned.
 */
using System;
using System.Workflow.Activities;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    // Waits for the document to be assigned; it keeps the assignment's comments and attachments.
    public class AssignDocumentActivity : HandleExternalEventActivity
    {
        public IDocument Document { get; set; }

        public string EmployeeName { get; set; }

        public string sAttachments { get; set; }

        public string sComments { get; set; }

        protected override void OnInvoked(EventArgs e)
        {
            // The cast throws InvalidCastException if the event's arguments are not
            // DocumentEventArgs.
            DocumentEventArgs args = (DocumentEventArgs)e;
            this.Document = args.Document;
            // EmployeeName is kept only on the activity; the document's AssignedTo is left as it
            // was.
            this.EmployeeName = args.EmployeeName;
            this.sComments = args.Comments;
            this.sAttachments = args.Attachments;
            // A null Comments or Attachments in the event overwrites the document's earlier value
            // with null.
            this.Document.Comments = this.sComments;
            this.Document.Attachments = this.sAttachments;
            this.Document.Status = "Assigned";
        }
    }
}
