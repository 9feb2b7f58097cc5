using System.Collections.Generic;

namespace MIBERA.Workflow.DocumentBase
{
    // The document that a request becomes.
    public interface IDocument
    {
        // The request's field values, by field name.
        IDictionary<string, string> Fields { get; }

        // The user name of whom the document is assigned to.
        string AssignedTo { get; set; }

        string Status { get; set; }

        string Comments { get; set; }

        string Attachments { get; set; }
    }
}
