/*
 * The [ExternalDataExchange] interface whose events ExternalDataExchangeService subscribes to.
 * Activities wait for these events by this interface type and the event's name.
 */
using System;
using System.Workflow.Activities;

namespace MIBERA.Workflow.DocumentBase
{
    // The events that a document's workflow waits for.
    [ExternalDataExchange]
    public interface IDocumentService
    {
        event EventHandler<DocumentEventArgs> RaiseAssignDocumentWorkflowEvent;

        event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;
    }
}
