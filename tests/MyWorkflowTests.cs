/*
 * xUnit tests that drive MyWorkflow through the DocumentService and check the document after
 * submit, assign, approve and reject. Each test gets a fresh runtime wired in the constructor. The
 * completed and terminated lists record which instance ids ended, and how. Submit creates and
 * starts one instance; SubmitAndAssign then raises the assign event, after which the instance
 * waits for approve or reject.
 */
using System;
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using MIBERA;
using MIBERA.Workflow.DocumentBase;
using Xunit;

// MyWorkflow joined as the example joins it: the runtime, an ExternalDataExchangeService and a DocumentService.
public class MyWorkflowTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so these fields carry no state from one
    /// test to the next.
    /// </summary>
    private readonly WorkflowRuntime runtime = new WorkflowRuntime();
    private readonly DocumentService service = new DocumentService();
    /// <summary>
    /// These hold the ids of instances whose WorkflowCompleted or WorkflowTerminated event fired;
    /// the tests compare them to tell which instance ended.
    /// </summary>
    private readonly List<Guid> completed = new List<Guid>();
    private readonly List<Guid> terminated = new List<Guid>();

    public MyWorkflowTests()
    {
        ExternalDataExchangeService exchange = new ExternalDataExchangeService();
        this.runtime.AddService(exchange);
        exchange.AddService(this.service);
        this.runtime.WorkflowCompleted += delegate(object sender, WorkflowCompletedEventArgs e) { this.completed.Add(e.WorkflowInstance.InstanceId); };
        this.runtime.WorkflowTerminated += delegate(object sender, WorkflowTerminatedEventArgs e) { this.terminated.Add(e.WorkflowInstance.InstanceId); };
        this.runtime.StartRuntime();
    }

    private DocumentEventArgs Submit(string initiator)
    {
        Guid instanceId = Guid.NewGuid();
        Document document = new Document();
        Dictionary<string, object> values = new Dictionary<string, object>();
        values["WFInstanceID"] = instanceId;
        values["Initiator"] = initiator;
        values["Document"] = document;
        // This is the only page field passed in; the first test checks that it arrives unchanged.
        values["wfTextBoxOnly12429"] = "25";
        this.runtime.CreateWorkflow(typeof(MyWorkflow), values, instanceId).Start();
        // The returned args reuse the instance id and the document, so later events built from
        // them reach this same instance.
        return new DocumentEventArgs(instanceId, document);
    }

    private DocumentEventArgs SubmitAndAssign(string initiator)
    {
        DocumentEventArgs e = this.Submit(initiator);
        // AssignDocumentActivity copies these values; only the comments and attachments land on
        // the document.
        e.EmployeeName = "SAPPROVER";
        e.Comments = "Needed for site B";
        e.Attachments = "quote.pdf";
        this.service.AssignDocument(e);
        return e;
    }

    [Fact]
    public void SubmitImportsTheFieldsAndAssignsTheDocumentToTheApprover()
    {
        IDocument document = this.Submit("JDOE").Document;

        // Nine fields appear although only one was passed, so the count includes fields the caller
        // never set.
        Assert.Equal(9, document.Fields.Count);
        Assert.Equal("25", document.Fields["wfTextBoxOnly12429"]);
        Assert.Equal("", document.Fields["ctrlddldescritionText"]);
        Assert.Equal("SAPPROVER", document.AssignedTo);
        // After submit the instance is waiting, so it has neither completed nor terminated.
        Assert.Empty(this.completed);
        Assert.Empty(this.terminated);
    }

    [Fact]
    public void AssignKeepsTheCommentsAndAttachmentsAndWaitsForApproveOrReject()
    {
        IDocument document = this.SubmitAndAssign("JDOE").Document;

        Assert.Equal("Assigned", document.Status);
        Assert.Equal("Needed for site B", document.Comments);
        Assert.Equal("quote.pdf", document.Attachments);
        Assert.Equal("SAPPROVER", document.AssignedTo);
        Assert.Empty(this.completed);
        Assert.Empty(this.terminated);
    }

    [Fact]
    public void ApproveSendsTheDocumentBackAndCompletesOnlyItsOwnInstance()
    {
        DocumentEventArgs approved = this.SubmitAndAssign("JDOE");
        // A second, still-waiting instance shows that approve reaches only the instance its
        // InstanceId names.
        DocumentEventArgs other = this.SubmitAndAssign("MROE");

        this.service.ApproveDocument(approved);

        // Approve sets the status to the action's title and hands the document back to its
        // initiator, JDOE.
        Assert.Equal("Approve", approved.Document.Status);
        Assert.Equal("JDOE", approved.Document.AssignedTo);
        // There is exactly one completion, and it is for the approved id.
        Assert.Equal(new[] { approved.InstanceId }, this.completed);
        Assert.Empty(this.terminated);
        Assert.Equal("Assigned", other.Document.Status);
        Assert.Equal("SAPPROVER", other.Document.AssignedTo);
    }

    [Fact]
    public void RejectSendsTheDocumentBackAndTerminatesOnlyItsOwnInstance()
    {
        // Here the other instance is created first, so the check does not rest on creation order.
        DocumentEventArgs other = this.SubmitAndAssign("MROE");
        DocumentEventArgs rejected = this.SubmitAndAssign("JDOE");

        this.service.RejectDocument(rejected);

        Assert.Equal("Reject", rejected.Document.Status);
        Assert.Equal("JDOE", rejected.Document.AssignedTo);
        Assert.Equal(new[] { rejected.InstanceId }, this.terminated);
        Assert.Empty(this.completed);
        Assert.Equal("Assigned", other.Document.Status);
        Assert.Equal("SAPPROVER", other.Document.AssignedTo);
    }

    [Fact]
    public void AnEventTheInstanceDoesNotWaitForIsRefusedAndChangesNothing()
    {
        DocumentEventArgs early = this.Submit("JDOE");
        // Approve before assign is refused because the instance waits only for assign, and the
        // document keeps no status.
        Assert.Throws<EventDeliveryFailedException>(() => this.service.ApproveDocument(early));
        Assert.Null(early.Document.Status);
        Assert.Equal("SAPPROVER", early.Document.AssignedTo);

        DocumentEventArgs ended = this.SubmitAndAssign("MROE");
        this.service.ApproveDocument(ended);
        // After approval the instance has ended and waits for nothing, so reject is refused and
        // nothing is terminated.
        Assert.Throws<EventDeliveryFailedException>(() => this.service.RejectDocument(ended));
        Assert.Equal("Approve", ended.Document.Status);
        Assert.Equal("MROE", ended.Document.AssignedTo);
        Assert.Empty(this.terminated);
    }
}
