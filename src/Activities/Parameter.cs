namespace MIBERA.Workflow.Activities
{
    // A field of the page that the workflow imports.
    public class Parameter
    {
        public string Name { get; set; }

        public ParameterType Type { get; set; }

        public string Value { get; set; }
    }
}
