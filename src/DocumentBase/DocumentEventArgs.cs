/*
 * Arguments of a document event. The base's InstanceId routes the event to its workflow instance,
 * and the other properties carry the document and the action's details.
 */
using System;
using System.Workflow.Activities;

namespace MIBERA.Workflow.DocumentBase
{
    public class DocumentEventArgs : ExternalDataEventArgs
    {
        public DocumentEventArgs(Guid instanceId, IDocument document)
            : base(instanceId)
        {
            this.Document = document;
        }

        public IDocument Document { get; set; }

        public string EmployeeName { get; set; }

        public string Comments { get; set; }

        public string Attachments { get; set; }
    }
}
