// Does the part of the web application that loads MyWorkflow: the "Request for Issue Materials" form's btnSubmit
// starts it with the form's fields, then the approver's actions are read from standard input, one a line.
using System;
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using MIBERA;
using MIBERA.Workflow.DocumentBase;

class Program
{
    static int Main(string[] args)
    {
        // The initiator in args[0] is required, so without it the program prints its usage and
        // exits with 2 before building a runtime.
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: dotnet run --project example -- INITIATOR [FIELD=VALUE ...] < ACTIONS (assign [COMMENTS], approve, reject)");
            return 2;
        }
        using (WorkflowRuntime runtime = new WorkflowRuntime())
        {
            ExternalDataExchangeService exchange = new ExternalDataExchangeService();
            DocumentService service = new DocumentService();
            // Adding the exchange to the runtime binds the two, so an event raised by the service
            // can find its instance; adding the DocumentService then wires its three events to
            // delivery.
            runtime.AddService(exchange);
            exchange.AddService(service);
            // The handlers run inside the call that ends the instance, so their message prints
            // before the status line for that action.
            runtime.WorkflowCompleted += delegate { Console.WriteLine("The workflow completed."); };
            runtime.WorkflowTerminated += delegate { Console.WriteLine("The workflow was terminated."); };
            runtime.StartRuntime();

            // The same id keys the workflow instance and every DocumentEventArgs below; that is
            // how each raised event reaches this instance.
            Guid instanceId = Guid.NewGuid();
            Document document = new Document();
            Dictionary<string, object> values = new Dictionary<string, object>();
            // Each key must name a writable property of MyWorkflow, or CreateWorkflow throws
            // ArgumentException.
            values["WFInstanceID"] = instanceId;
            values["Initiator"] = args[0];
            values["Document"] = document;
            // Each further argument is split at its first '=' only: a=b=c sets a to b=c, and a
            // bare name sets it to an empty string.
            for (int i = 1; i < args.Length; i++)
            {
                string[] field = args[i].Split(new char[] { '=' }, 2);
                values[field[0]] = field.Length > 1 ? field[1] : "";
            }
            // Start runs the workflow until it first waits for an event, so the imported fields
            // and the assignee are already on the document when they are printed.
            runtime.CreateWorkflow(typeof(MyWorkflow), values, instanceId).Start();
            foreach (KeyValuePair<string, string> field in document.Fields)
                Console.WriteLine("{0} = {1}", field.Key, field.Value);
            Print(document);

            string line;
            // Reading ends at end of input; the runtime is then disposed, and the program returns
            // 0 whatever state the instance is in.
            while ((line = Console.ReadLine()) != null)
            {
                // The action word is split from the rest at the first space; the rest becomes the
                // comments, or null when there is no space.
                string[] words = line.Split(new char[] { ' ' }, 2);
                DocumentEventArgs e = new DocumentEventArgs(instanceId, document);
                // EmployeeName is the document's current assignee, as printed before this action.
                e.EmployeeName = document.AssignedTo;
                e.Comments = words.Length > 1 ? words[1] : null;
                try
                {
                    // Matching is exact and case-sensitive, and an unknown word raises no event.
                    if (words[0] == "assign")
                        service.AssignDocument(e);
                    else if (words[0] == "approve")
                        service.ApproveDocument(e);
                    else if (words[0] == "reject")
                        service.RejectDocument(e);
                    else
                        Console.Error.WriteLine("unknown action: " + words[0]);
                }
                catch (EventDeliveryFailedException ex)
                {
                    // An action the instance is not waiting for, such as approve before assign,
                    // throws this exception; its message is printed and the loop goes on.
                    Console.WriteLine(ex.Message);
                }
                Print(document);
            }
        }
        return 0;
    }

    static void Print(Document document)
    {
        Console.WriteLine("Status: {0}; assigned to {1}; comments: {2}", document.Status, document.AssignedTo, document.Comments);
    }
}
