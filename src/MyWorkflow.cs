#pragma warning disable 1591

namespace MIBERA
{
    
    
    [System.Workflow.ComponentModel.Compiler.WorkflowMarkupSourceAttribute(@"C:\inetpub\wwwroot\Workflow\Runtime\CurrentWorkflows\CinetpubwwwrootWorkflowWebUserFormsRequestforIssueMaterials.aspx.btnSubmit.xoml", "F73CDF732F2DA4A28B90B4CFE807F900")]
    public class MyWorkflow : MIBERA.Workflow.Activities.SquentialWF
    {
        
        public MyWorkflow()
        {
            InitializeComponent();
        }
        
        #region Designer generated code
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Workflow.ComponentModel.Compiler", "3.0.0.0")]
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            MIBERA.Workflow.Activities.Parameter parameter1 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter2 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter3 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter4 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter5 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter6 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter7 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter8 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter9 = new MIBERA.Workflow.Activities.Parameter();
            System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter> list1 = new System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter>();
            this.terminateActivity1 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity2 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity1 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.initiatorActivity1 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.approveDocumentActivity1 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity2 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity1 = new System.Workflow.Activities.EventDrivenActivity();
            this.listenActivity1 = new System.Workflow.Activities.ListenActivity();
            this.assignDocumentActivity1 = new MIBERA.Workflow.Activities.AssignDocumentActivity();
            this.employeeActivity1 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.importPageActivity1 = new MIBERA.Workflow.Activities.ImportPageActivity();
            // 
            // terminateActivity1
            // 
            this.terminateActivity1.Name = "terminateActivity1";
            // 
            // initiatorActivity2
            // 
            this.initiatorActivity2.Name = "initiatorActivity2";
            // 
            // rejectDocumentActivity1
            // 
            this.rejectDocumentActivity1.ActionTitle = "Reject";
            this.rejectDocumentActivity1.Document = null;
            this.rejectDocumentActivity1.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity1.Name = "rejectDocumentActivity1";
            // 
            // initiatorActivity1
            // 
            this.initiatorActivity1.Name = "initiatorActivity1";
            // 
            // approveDocumentActivity1
            // 
            this.approveDocumentActivity1.ActionTitle = "Approve";
            this.approveDocumentActivity1.Document = null;
            this.approveDocumentActivity1.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity1.Name = "approveDocumentActivity1";
            // 
            // eventDrivenActivity2
            // 
            this.eventDrivenActivity2.Activities.Add(this.rejectDocumentActivity1);
            this.eventDrivenActivity2.Activities.Add(this.initiatorActivity2);
            this.eventDrivenActivity2.Activities.Add(this.terminateActivity1);
            this.eventDrivenActivity2.Name = "eventDrivenActivity2";
            // 
            // eventDrivenActivity1
            // 
            this.eventDrivenActivity1.Activities.Add(this.approveDocumentActivity1);
            this.eventDrivenActivity1.Activities.Add(this.initiatorActivity1);
            this.eventDrivenActivity1.Name = "eventDrivenActivity1";
            // 
            // listenActivity1
            // 
            this.listenActivity1.Activities.Add(this.eventDrivenActivity1);
            this.listenActivity1.Activities.Add(this.eventDrivenActivity2);
            this.listenActivity1.Name = "listenActivity1";
            // 
            // assignDocumentActivity1
            // 
            this.assignDocumentActivity1.Document = null;
            this.assignDocumentActivity1.EmployeeName = null;
            this.assignDocumentActivity1.EventName = "RaiseAssignDocumentWorkflowEvent";
            this.assignDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.assignDocumentActivity1.Name = "assignDocumentActivity1";
            this.assignDocumentActivity1.sAttachments = null;
            this.assignDocumentActivity1.sComments = null;
            // 
            // employeeActivity1
            // 
            this.employeeActivity1.EmployeeName = "Sample Approver Person";
            this.employeeActivity1.Name = "employeeActivity1";
            this.employeeActivity1.UserEmail = "s.approver@mail.example";
            this.employeeActivity1.UserName = "SAPPROVER";
            // 
            // importPageActivity1
            // 
            this.importPageActivity1.ActionButton = "btnSubmit";
            parameter1.Name = "wfTextBoxOnly12429";
            parameter1.Type = MIBERA.Workflow.Activities.ParameterType.TextBox;
            parameter1.Value = "";
            parameter2.Name = "wfTextBoxOnly12434";
            parameter2.Type = MIBERA.Workflow.Activities.ParameterType.TextBox;
            parameter2.Value = "";
            parameter3.Name = "wfTextBoxOnly12438";
            parameter3.Type = MIBERA.Workflow.Activities.ParameterType.TextBox;
            parameter3.Value = "";
            parameter4.Name = "wfTextBoxOnly12442";
            parameter4.Type = MIBERA.Workflow.Activities.ParameterType.TextBox;
            parameter4.Value = "";
            parameter5.Name = "chkDelete";
            parameter5.Type = MIBERA.Workflow.Activities.ParameterType.TextBox;
            parameter5.Value = "";
            parameter6.Name = "ctrlddldescritionText";
            parameter6.Type = MIBERA.Workflow.Activities.ParameterType.TextBox;
            parameter6.Value = "";
            parameter7.Name = "ctrlddldescritionValue";
            parameter7.Type = MIBERA.Workflow.Activities.ParameterType.TextBox;
            parameter7.Value = "";
            parameter8.Name = "ctrlsuggitemscodeText";
            parameter8.Type = MIBERA.Workflow.Activities.ParameterType.TextBox;
            parameter8.Value = "";
            parameter9.Name = "ctrlsuggitemscodeValue";
            parameter9.Type = MIBERA.Workflow.Activities.ParameterType.TextBox;
            parameter9.Value = "";
            list1.Add(((MIBERA.Workflow.Activities.Parameter)(parameter1)));
            list1.Add(((MIBERA.Workflow.Activities.Parameter)(parameter2)));
            list1.Add(((MIBERA.Workflow.Activities.Parameter)(parameter3)));
            list1.Add(((MIBERA.Workflow.Activities.Parameter)(parameter4)));
            list1.Add(((MIBERA.Workflow.Activities.Parameter)(parameter5)));
            list1.Add(((MIBERA.Workflow.Activities.Parameter)(parameter6)));
            list1.Add(((MIBERA.Workflow.Activities.Parameter)(parameter7)));
            list1.Add(((MIBERA.Workflow.Activities.Parameter)(parameter8)));
            list1.Add(((MIBERA.Workflow.Activities.Parameter)(parameter9)));
            this.importPageActivity1.DynamicProperties = list1;
            this.importPageActivity1.FilePath = "C:\\inetpub\\wwwroot\\Workflow\\Web\\UserForms\\RequestforIssueMaterials.aspx";
            this.importPageActivity1.Name = "importPageActivity1";
            // 
            // MyWorkflow
            // 
            this.Activities.Add(this.importPageActivity1);
            this.Activities.Add(this.employeeActivity1);
            this.Activities.Add(this.assignDocumentActivity1);
            this.Activities.Add(this.listenActivity1);
            this.Category = MIBERA.Workflow.DocumentBase.Category.General;
            this.Name = "MyWorkflow";
            this.CanModifyActivities = false;

        }
        
        #endregion
        
        public System.Guid WFInstanceID
        {
            get
            {
                return ((System.Guid)(base.GetValue(MyWorkflow.WFInstanceIDProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.WFInstanceIDProperty, value);
            }
        }
        
        public static System.Workflow.ComponentModel.DependencyProperty WFInstanceIDProperty = System.Workflow.ComponentModel.DependencyProperty.Register("WFInstanceID", typeof(System.Guid), typeof(MIBERA.MyWorkflow));
        
        public string Initiator
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.InitiatorProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.InitiatorProperty, value);
            }
        }
        
        public static System.Workflow.ComponentModel.DependencyProperty InitiatorProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Initiator", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public MIBERA.Workflow.DocumentBase.IDocument Document
        {
            get
            {
                return ((MIBERA.Workflow.DocumentBase.IDocument)(base.GetValue(MyWorkflow.DocumentProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.DocumentProperty, value);
            }
        }
        
        public static System.Workflow.ComponentModel.DependencyProperty DocumentProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Document", typeof(MIBERA.Workflow.DocumentBase.IDocument), typeof(MIBERA.MyWorkflow));
        
        public string ctrlsuggitemscodeValue
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlsuggitemscodeValueProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlsuggitemscodeValueProperty, value);
            }
        }
        
        public static System.Workflow.ComponentModel.DependencyProperty ctrlsuggitemscodeValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlsuggitemscodeValue", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string ctrlsuggitemscodeText
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlsuggitemscodeTextProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlsuggitemscodeTextProperty, value);
            }
        }
        
        public static System.Workflow.ComponentModel.DependencyProperty ctrlsuggitemscodeTextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlsuggitemscodeText", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string ctrlddldescritionValue
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlddldescritionValueProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlddldescritionValueProperty, value);
            }
        }
        
        public static System.Workflow.ComponentModel.DependencyProperty ctrlddldescritionValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlddldescritionValue", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string ctrlddldescritionText
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlddldescritionTextProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlddldescritionTextProperty, value);
            }
        }
        
        public static System.Workflow.ComponentModel.DependencyProperty ctrlddldescritionTextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlddldescritionText", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string chkDelete
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.chkDeleteProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.chkDeleteProperty, value);
            }
        }
        
        public static System.Workflow.ComponentModel.DependencyProperty chkDeleteProperty = System.Workflow.ComponentModel.DependencyProperty.Register("chkDelete", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfTextBoxOnly12442
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.wfTextBoxOnly12442Property)));
            }
            set
            {
                base.SetValue(MyWorkflow.wfTextBoxOnly12442Property, value);
            }
        }
        
        public static System.Workflow.ComponentModel.DependencyProperty wfTextBoxOnly12442Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12442", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfTextBoxOnly12438
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.wfTextBoxOnly12438Property)));
            }
            set
            {
                base.SetValue(MyWorkflow.wfTextBoxOnly12438Property, value);
            }
        }
        
        public static System.Workflow.ComponentModel.DependencyProperty wfTextBoxOnly12438Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12438", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfTextBoxOnly12434
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.wfTextBoxOnly12434Property)));
            }
            set
            {
                base.SetValue(MyWorkflow.wfTextBoxOnly12434Property, value);
            }
        }
        
        public static System.Workflow.ComponentModel.DependencyProperty wfTextBoxOnly12434Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12434", typeof(string), typeof(MIBERA.MyWorkflow));
        
        public string wfTextBoxOnly12429
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.wfTextBoxOnly12429Property)));
            }
            set
            {
                base.SetValue(MyWorkflow.wfTextBoxOnly12429Property, value);
            }
        }
        
        public static System.Workflow.ComponentModel.DependencyProperty wfTextBoxOnly12429Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12429", typeof(string), typeof(MIBERA.MyWorkflow));
        
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity1;
        
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity2;
        
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity1;
        
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity1;
        
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity1;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity2;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity1;
        
        private System.Workflow.Activities.ListenActivity listenActivity1;
        
        private MIBERA.Workflow.Activities.AssignDocumentActivity assignDocumentActivity1;
        
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity1;
        
        private MIBERA.Workflow.Activities.ImportPageActivity importPageActivity1;
    }
}
#pragma warning restore 1591
