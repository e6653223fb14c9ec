/*
 * Runs each test job on a new STA thread that creates and shows Form1, then rethrows any failure
 * on the test's own thread. The extension helpers find controls by name at any depth, click
 * buttons, answer modals from a polling timer and read the run log.
 */
using System.Runtime.ExceptionServices;

namespace cursorTokenLogin.Tests;

// Drives Form1 as Program starts it, shown on screen, from one STA thread as a person would.
internal static class MainWindow
{
    public static void Run(Action<Form1> job)
    {
        Exception? failure = null;
        var thread = new Thread(() =>
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                using var form = new Form1();
                form.Show();
                // DoEvents lets the newly shown form handle its pending messages before the job
                // starts asserting on it.
                Application.DoEvents();
                job(form);
            }
            catch (Exception e)
            {
                failure = e;
            }
        });
        // The apartment state must be set before Start; Windows Forms and the clipboard need STA.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        if (failure != null)
        {
            // ExceptionDispatchInfo keeps the failing assertion's stack trace when it is thrown
            // again here.
            ExceptionDispatchInfo.Capture(failure).Throw();
        }
    }

    public static T Find<T>(this Form form, string name) where T : Control
    {
        // Single throws when no control has the name or more than one does.
        return (T)form.Controls.Find(name, true).Single();
    }

    public static void ClickButton(this Form form, string buttonName)
    {
        form.Find<Button>(buttonName).PerformClick();
    }

    // Clicks the button and answers the modal window that it opens; returns that window's caption.
    public static string? ClickAndAnswer(this Form form, string buttonName, Action<Form>? answer = null)
    {
        string? caption = null;
        // The click blocks inside the modal's own message loop, so only a timer ticking in that
        // loop can find and answer the dialog; it polls every 50 ms.
        using var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (_, _) =>
        {
            // Any open form other than the main one is taken as the dialog.
            var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
            if (dialog == null)
            {
                return;
            }

            // Stopping first keeps later ticks from answering again; with no answer given, the
            // dialog is just closed.
            timer.Stop();
            caption = dialog.Text;
            (answer ?? (d => d.Close()))(dialog);
        };
        timer.Start();
        form.ClickButton(buttonName);
        // Stays null when the click opened no dialog.
        return caption;
    }

    // The run log's messages, without their time stamps.
    public static string[] Log(this Form form)
    {
        // Empty lines are dropped, and each remaining line loses its first 11 characters, the
        // "[HH:mm:ss] " prefix, so "[12:00:00] text" becomes "text".
        return form.Find<RichTextBox>("txtRunLog").Lines
            .Where(line => line.Length > 0)
            .Select(line => line.Substring("[HH:mm:ss] ".Length))
            .ToArray();
    }
}
