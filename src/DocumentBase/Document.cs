/*
 * The in-memory IDocument. The host creates one and hands the same object to the workflow and to
 * every event, so each activity changes that one document.
 */
using System.Collections.Generic;

namespace MIBERA.Workflow.DocumentBase
{
    public class Document : IDocument
    {
        public Document()
        {
            // Fields starts empty and is set only here, so callers add entries to it rather than
            // replace it.
            this.Fields = new Dictionary<string, string>();
        }

        public IDictionary<string, string> Fields { get; private set; }

        public string AssignedTo { get; set; }

        public string Status { get; set; }

        public string Comments { get; set; }

        public string Attachments { get; set; }
    }
}
