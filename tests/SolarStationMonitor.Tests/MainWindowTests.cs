/*
 * Checks the main window's View menu items and its Exit item, with a fresh window for each test.
 * For the tool bar, the station explorer and the messages window, each item must start checked
 * with its panel visible. One click must uncheck the item and hide the panel, and a second click
 * must bring both back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SolarStationMonitor.View.UserControls;
using Xunit;

namespace SolarStationMonitor.Tests
{
    public class MainWindowTests : IDisposable
    {
        private readonly MainForm form = Ui.Start();

        public void Dispose()
        {
            if (!form.IsDisposed)
                form.Close();
        }

        [Fact]
        public void ViewItemsHideAndShowTheirPanelsWithTheCheckMarks()
        {
            // A MenuStrip is itself a ToolStrip, so it is excluded to reach the tool bar.
            Control toolBar = Ui.All<ToolStrip>(form).First(s => !(s is MenuStrip));
            // The visibility checked is that of the container holding the control.
            Control explorer = Ui.All<StationTreeControl>(form).Single().Parent;
            Control messages = Ui.All<RunningStatusControl>(form).Single().Parent;
            foreach (var pair in new[] { Tuple.Create("ToolBarShortCut", toolBar), Tuple.Create("StationExplorer", explorer), Tuple.Create("MessagesWindow", messages) })
            {
                ToolStripMenuItem item = Ui.MenuItem(form, pair.Item1);
                Assert.True(item.Checked && pair.Item2.Visible);
                item.PerformClick();
                Assert.False(item.Checked || pair.Item2.Visible);
                item.PerformClick();
                Assert.True(item.Checked && pair.Item2.Visible);
            }
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Ui.MenuItem(form, "ExitShortCut").PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
