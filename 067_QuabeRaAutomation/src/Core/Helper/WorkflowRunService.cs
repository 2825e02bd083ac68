/*
 * Runs a Windows Workflow Foundation activity loaded from XAML text and blocks the caller until
 * the activity finishes. An optional input is passed in as the "ScriptInput" argument, and the
 * "ScriptOutput" output value is returned. A fault or an abort is rethrown as a plain Exception
 * carrying only the original message.
 */
using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Automation.Core.Helper;

public class WorkflowRunService : IAutomationRunService
{
    private static WorkflowRunService instance = new WorkflowRunService();

    public static WorkflowRunService Instance { get { return instance; } }

    public WorkflowRunService()
    {
    }

    public object RunWorkflow(string xaml, object input = null)
    {
        if (string.IsNullOrEmpty(xaml))
        {
            // Empty or null XAML returns an empty string rather than null.
            return string.Empty;
        }
        // The completion callbacks run on a workflow thread, and this event makes RunWorkflow wait
        // for them; WaitOne has no timeout.
        AutoResetEvent syncEvent = new AutoResetEvent(false);
        var activity = ActivityXamlServices.Load(new StringReader(xaml));
        WorkflowApplication wf = null;
        if (input != null)
        {
            wf = new WorkflowApplication(activity, new Dictionary<string, object>() { { "ScriptInput", input } });
        }
        else
        {
            wf = new WorkflowApplication(activity);
        }

        object output = null;
        string errorMessage = "";
        wf.Completed = delegate (WorkflowApplicationCompletedEventArgs e)
        {
            if (e.CompletionState == ActivityInstanceState.Faulted)
            {
                errorMessage = e.TerminationException.Message;
            }
            else if (e.Outputs != null)
            {
                // If the activity has no "ScriptOutput" output, the returned value stays null.
                e.Outputs.TryGetValue("ScriptOutput", out output);
            }
            syncEvent.Set();
        };

        wf.Aborted = delegate (WorkflowApplicationAbortedEventArgs e)
        {
            errorMessage = e.Reason.Message;
            syncEvent.Set();
        };

        wf.Run();

        syncEvent.WaitOne();

        if (!string.IsNullOrEmpty(errorMessage))
        {
            // Only the message survives, so the original exception type and stack trace are lost
            // to the caller.
            throw new Exception(errorMessage);
        }

        return output;
    }
}
