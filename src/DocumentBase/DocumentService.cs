/*
 * Each method raises one IDocumentService event with a null sender. The
 * ExternalDataExchangeService's handlers then deliver the event to the instance that e.InstanceId
 * names.
 */
using System;

namespace MIBERA.Workflow.DocumentBase
{
    // Raises the document's events for its workflow instance; the host adds it to the ExternalDataExchangeService.
    public class DocumentService : IDocumentService
    {
        public event EventHandler<DocumentEventArgs> RaiseAssignDocumentWorkflowEvent;

        public event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        public event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        public void AssignDocument(DocumentEventArgs e)
        {
            // With no subscriber, for instance before the service is added to an exchange, the
            // call does nothing and raises no error.
            if (this.RaiseAssignDocumentWorkflowEvent != null)
                this.RaiseAssignDocumentWorkflowEvent(null, e);
        }

        public void ApproveDocument(DocumentEventArgs e)
        {
            if (this.RaiseApproveDocumentWorkflowEvent != null)
                this.RaiseApproveDocumentWorkflowEvent(null, e);
        }

        public void RejectDocument(DocumentEventArgs e)
        {
            if (this.RaiseRejectDocumentWorkflowEvent != null)
                this.RaiseRejectDocumentWorkflowEvent(null, e);
        }
    }
}
