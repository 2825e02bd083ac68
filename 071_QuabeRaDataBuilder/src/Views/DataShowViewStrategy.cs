/*
 * Multiple-window strategy whose ShowWindow either registers and shows a new window or brings an
 * already tracked one to the front.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;

namespace QuabeRa.DataBuilder.Views;

public class DataShowViewStrategy : ShowInMultipleWindowsStrategy
{
    public DataShowViewStrategy(XafApplication app) : base(app)
    {
    }

    protected override void ShowWindow(WinWindow window)
    {
        // A window already in the list is activated instead of shown again.
        if (!windows.Contains(window))
        {
            window.Closed += window_Closed;
            window.Closing += window_Closing;
            windows.Add(window);
            if (IsExplorer(window))
                Explorers.Add(window);
            else
                Inspectors.Add(window);
            window.Show();
        }
        else
        {
            ActivateForm(window.Form);
        }
    }

    private void window_Closing(object sender, CancelEventArgs e)
    {
        // Closing is forwarded only when no earlier handler has cancelled it.
        if (!e.Cancel) OnWindowClosing((WinWindow)sender, e);
    }

    private void window_Closed(object sender, EventArgs e)
    {
        var window = (WinWindow)sender;
        // The Closed handler is detached before base cleanup runs.
        window.Closed -= window_Closed;
        OnWindowClosed(window);
    }
}
