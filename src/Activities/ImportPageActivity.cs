using System.Collections.Generic;
using System.Workflow.ComponentModel;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    // Imports the submitted page's fields, which reach the workflow as its properties of the same names, into the document.
    public class ImportPageActivity : Activity
    {
        public string ActionButton { get; set; }

        public List<Parameter> DynamicProperties { get; set; }

        public string FilePath { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            IDocument document = (IDocument)SquentialWF.GetProperty(this, "Document");
            foreach (Parameter parameter in this.DynamicProperties)
            {
                parameter.Value = (string)SquentialWF.GetProperty(this, parameter.Name) ?? parameter.Value;
                document.Fields[parameter.Name] = parameter.Value;
            }
            return ActivityExecutionStatus.Closed;
        }
    }
}
