using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolarStationMonitor.Tests
{
    /// <summary>
    /// Drives the windows as a user would: finds menu items and controls, and answers the modal
    /// dialogs that a click opens.
    /// </summary>
    static class Ui
    {
        /// <summary>The serial port the controller stand-in answers on (see tests/run-tests.sh).</summary>
        public static readonly string Port = Environment.GetEnvironmentVariable("PROGRAM_PORT") ?? "/dev/ttyS90";

        /// <summary>
        /// Runs the action; every modal window that opens meanwhile is handed once to handle,
        /// which fills it in and closes it. Returns the titles of those windows.
        /// </summary>
        public static List<string> WithDialogs(Action action, Action<Form> handle)
        {
            List<Form> seen = new List<Form>();
            List<string> titles = new List<string>();
            Exception failure = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!form.Modal || seen.Contains(form))
                        continue;
                    seen.Add(form);
                    titles.Add(form.Text);
                    form.BeginInvoke(new MethodInvoker(() =>
                    {
                        try { handle(form); }
                        catch (Exception ex)
                        {
                            // A failed check inside a dialog fails the test once the dialog is closed.
                            failure = failure ?? ex;
                            if (!form.IsDisposed)
                                form.Close();
                        }
                    }));
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (failure != null)
                throw new Exception("A dialog's check failed", failure);
            return titles;
        }

        /// <summary>Closes every dialog that opens.</summary>
        public static List<string> Dismissing(Action action)
        {
            return WithDialogs(action, form => form.Close());
        }

        public static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                    yield return (T)child;
                foreach (T inner in All<T>(child))
                    yield return inner;
            }
        }

        public static ToolStripMenuItem MenuItem(Control parent, string tag)
        {
            foreach (MenuStrip strip in All<MenuStrip>(parent))
            {
                ToolStripMenuItem found = Find(strip.Items, tag);
                if (found != null)
                    return found;
            }
            return null;
        }

        private static ToolStripMenuItem Find(ToolStripItemCollection items, string tag)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem == null)
                    continue;
                if (tag.Equals(menuItem.Tag))
                    return menuItem;
                ToolStripMenuItem inner = Find(menuItem.DropDownItems, tag);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        public static ToolStripItem ToolButton(Control parent, string tag)
        {
            return All<ToolStrip>(parent).SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => tag.Equals(i.Tag));
        }
    }
}
