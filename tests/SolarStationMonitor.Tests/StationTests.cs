/*
 * Drives station management from the main window: port settings, adding, viewing, altering,
 * renaming and deleting stations, maintenance records, and database export and import. Each test
 * starts its own MainForm and acts through menu items or the station tree's context menus inside
 * Run, which answers message boxes Yes and passes other windows to a fill callback. It then
 * usually restarts the window to check that the change reached the database. Unique gives station
 * names random suffixes, and finally blocks close the window, remove the stations and put back any
 * port setting they took away.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model.GlobalManager;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.View.UserControls;
using Xunit;

namespace SolarStationMonitor.Tests
{
    /// <summary>
    /// Serial-port settings, stations, maintenance records and the database backup, driven from the
    /// main window as an administrator; a restart is a new MainForm, which reads the database again.
    /// </summary>
    public class StationTests
    {
        /// <summary>
        /// Closes the window and starts a new one as administrator, so the state checked afterwards
        /// comes from the database and not from the old window.
        /// </summary>
        private static MainForm Restart(MainForm form)
        {
            form.Close();
            return Ui.StartAsAdministrator();
        }

        /// <summary>
        /// Runs the action: message boxes are answered Yes, other windows go to fill (closed when
        /// fill leaves them open). Returns the texts of the message boxes.
        /// </summary>
        private static List<string> Run(Action action, Action<Form> fill)
        {
            // Texts of the message boxes in the order shown; the callers compare the whole list,
            // so any extra message fails the test.
            List<string> said = new List<string>();
            Ui.WithDialogs(action, dialog =>
            {
                // Message boxes are recognised by a private instance field named msgbox_text, as
                // in the load configuration tests.
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    said.Add((string)text.GetValue(dialog));
                    // Yes lets confirmations such as SureToDeleteStation go ahead. Setting
                    // DialogResult on a modal form closes it, so no Close is needed.
                    dialog.DialogResult = DialogResult.Yes;
                    return;
                }
                // A null fill is used for commands whose only window is a message box.
                if (fill != null)
                    fill(dialog);
                // Closes any window fill left open so the modal call in action can return.
                if (!dialog.IsDisposed)
                    dialog.Close();
            });
            return said;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls; Single throws when the name is missing or appears more
            // than once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
        }

        private static string Unique(string prefix)
        {
            // Six hex digits of a new GUID, such as "Add3f9a1c", keep names from colliding with
            // earlier runs left in the database.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        private static string Said(string key)
        {
            return MultiLanguageBunble.GetString(key);
        }

        private static TreeView Tree(MainForm form)
        {
            // The tree view inside the single StationTreeControl; Single throws if either is
            // missing or duplicated.
            return Ui.All<TreeView>(Ui.All<StationTreeControl>(form).Single()).Single();
        }

        private static TreeNode PortNode(MainForm form, string port)
        {
            // Port nodes are the children of the first root node and are matched by Tag, not Text;
            // Equals against an object Tag never matches a non-string tag. Returns null when the
            // port is not in the tree.
            return Tree(form).Nodes[0].Nodes.Cast<TreeNode>().FirstOrDefault(node => port.Equals(node.Tag));
        }

        private static TreeNode StationNode(MainForm form, string station)
        {
            TreeNode port = PortNode(form, Ui.Port);
            // Stations are looked up only under the Ui.Port node, by their displayed text.
            return port == null ? null : port.Nodes.Cast<TreeNode>().FirstOrDefault(node => node.Text == station);
        }

        /// <summary>Right-click a tree node: its context menu item with that tag.</summary>
        private static ToolStripItem TreeItem(MainForm form, TreeNode node, string tag)
        {
            // The node is selected first, so the menu command acts on it.
            Tree(form).SelectedNode = node;
            // First throws when the menu has no item with that tag.
            return node.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => tag.Equals(i.Tag));
        }

        private static List<string> TreeCommand(MainForm form, TreeNode node, string tag, Action<Form> fill)
        {
            return Run(TreeItem(form, node, tag).PerformClick, fill);
        }

        /// <summary>Fills the station form's required fields (the rest keep the form's own values).</summary>
        private static void StationFields(Form dialog, string name, string district)
        {
            Find<TextBox>(dialog, "stationNameTextBox").Text = name;
            Find<TextBox>(dialog, "controllerIDTextBox").Text = "1";
            Find<TextBox>(dialog, "districtTextBox").Text = district;
            // Selecting Ui.Port needs the port in the list, which is why the tests call
            // Ui.AddPortSetting before opening this form.
            Find<ComboBox>(dialog, "serialPortNameComboBox").SelectedItem = Ui.Port;
        }

        private static List<string> AddStation(Action add, string name)
        {
            return Run(add, dialog =>
            {
                StationFields(dialog, name, "District 1");
                Click(dialog, "addButton");
            });
        }

        private static List<string> AddStation(MainForm form, string name)
        {
            // The same flow as adding from a tree node, started from the main menu instead.
            return AddStation(Ui.MenuItem(form, "AddStation").PerformClick, name);
        }

        private static void RemoveStation(string name)
        {
            // Cleanup goes through the controller, not the UI; Dismissing closes any message box
            // the removal raises, and unknown names are skipped.
            if (StationInfoManager.Default[name] != null)
                Ui.Dismissing(() => new SqlAndManagerController().RequestRemoveStation(name));
        }

        /// <summary>The tables of RealTimeDB.mdb (the SQLite file behind the OleDb stand-in).</summary>
        private static List<string> RealTimeTables()
        {
            // Reads the table names straight from the database file, so table creation, renaming
            // and dropping can be checked without the application.
            List<string> names = new List<string>();
            // The factory is looked up by its invariant name, which must be registered with
            // DbProviderFactories.
            using (DbConnection connection = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection())
            {
                connection.ConnectionString = "Data Source=" + Path.Combine(Application.StartupPath, "RealTimeDB.mdb");
                connection.Open();
                DbCommand command = connection.CreateCommand();
                // sqlite_master lists the database's schema objects; the filter keeps only tables.
                command.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table'";
                using (DbDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                        names.Add(reader.GetString(0));
            }
            return names;
        }

        [Fact]
        public void ComConfigurationAddsUpdatesAndDeletesAPortSetting()
        {
            // A setting for Ui.Port left by another test is removed first so the add succeeds; the
            // finally puts it back.
            SerialPort found = SerialPortManager.Default[Ui.Port];
            if (found != null)
                SerialPortManager.Default.Remove(found);
            MainForm form = Ui.StartAsAdministrator();
            try
            {
                // Adds the port at 9600 and then updates it to 19200 with parity index 2 in one
                // visit to the dialog.
                List<string> said = Run(Ui.MenuItem(form, "COMConfiguration").PerformClick, dialog =>
                {
                    Find<ComboBox>(dialog, "serialPortNameComboBox").SelectedItem = Ui.Port;
                    Find<ComboBox>(dialog, "baudRateComboBox").Text = "9600";
                    Click(dialog, "addButton");
                    ListBox list = Find<ListBox>(dialog, "serialPortListBox");
                    Assert.Contains(Ui.Port, list.Items.Cast<string>());
                    list.SelectedItem = Ui.Port;
                    Find<ComboBox>(dialog, "baudRateComboBox").Text = "19200";
                    Find<ComboBox>(dialog, "parityComboBox").SelectedIndex = 2;
                    // The update button must be visible once the port is selected in the list.
                    Assert.True(Find<Button>(dialog, "updateButton").Visible);
                    Click(dialog, "updateButton");
                });
                // Only one message is expected: the add shows none and the update shows
                // UpdateSuccessfully.
                Assert.Equal(new[] { Said("UpdateSuccessfully") }, said);
                Assert.NotNull(PortNode(form, Ui.Port));

                // After the restart, parity index 2 is read back from the stored setting as
                // Parity.Even.
                form = Restart(form);
                SerialPort port = SerialPortManager.Default[Ui.Port];
                Assert.Equal(19200, port.BaudRate);
                Assert.Equal(Parity.Even, port.Parity);
                Assert.NotNull(PortNode(form, Ui.Port));

                // Deleting takes the port out of the dialog's list at once, and out of the tree as
                // checked next.
                Run(Ui.MenuItem(form, "COMConfiguration").PerformClick, dialog =>
                {
                    ListBox list = Find<ListBox>(dialog, "serialPortListBox");
                    list.SelectedItem = Ui.Port;
                    Click(dialog, "deleteButton");
                    Assert.DoesNotContain(Ui.Port, list.Items.Cast<string>());
                });
                Assert.Null(PortNode(form, Ui.Port));
                form = Restart(form);
                Assert.Null(SerialPortManager.Default[Ui.Port]);
                Assert.Null(PortNode(form, Ui.Port));
            }
            finally
            {
                // Closes the window and restores the port setting found at the start.
                form.Close();
                if (found != null)
                    SerialPortManager.Default.Add(found);
            }
        }

        [Fact]
        public void AddStationFromTheMenuAndTheTreeStoresListsAndMakesItsTable()
        {
            Ui.AddPortSetting();
            string first = Unique("Add"), second = Unique("Add");
            MainForm form = Ui.StartAsAdministrator();
            try
            {
                // The second station is added from the first station's tree context menu rather
                // than the main menu.
                Assert.Equal(new[] { Said("AddStationSuceeded") }, AddStation(form, first));
                Assert.Equal(new[] { Said("AddStationSuceeded") },
                    AddStation(TreeItem(form, StationNode(form, first), "AddStation").PerformClick, second));
                foreach (string name in new[] { first, second })
                {
                    Assert.NotNull(StationNode(form, name));
                    // Each station gets a table named port + station name + controller ID, for
                    // example Ui.Port + "Add3f9a1c" + "1".
                    Assert.Contains(Ui.Port + name + "1", RealTimeTables());
                }

                form = Restart(form);
                // Index 2 of the displayed basic information holds the district.
                Assert.Equal("District 1", StationInfoManager.Default[first].StationBasicInfo.GetDisplayArray()[2]);
                Assert.Equal(Ui.Port, StationInfoManager.Default[second].PortName);
                Assert.NotNull(StationNode(form, first));
                Assert.NotNull(StationNode(form, second));
            }
            finally
            {
                form.Close();
                RemoveStation(first);
                RemoveStation(second);
            }
        }

        [Fact]
        public void BadStationInputIsRefusedWithItsMessage()
        {
            Ui.AddPortSetting();
            string existing = Unique("Bad"), name = Unique("Bad");
            MainForm form = Ui.StartAsAdministrator();
            try
            {
                // The existing station exists only so that the last click below can collide with
                // its name.
                AddStation(form, existing);
                List<string> said = Run(Ui.MenuItem(form, "AddStation").PerformClick, dialog =>
                {
                    // Five clicks trace the refusals in order: blank district gives CannotBeBlank,
                    // ID 248 gives IDInvalid, period 9 gives MonitorPeriods10, an 11-digit period
                    // gives InvalidInput, and a taken name gives StationExsisted.
                    StationFields(dialog, name, "");
                    Click(dialog, "addButton");
                    Find<TextBox>(dialog, "districtTextBox").Text = "District 1";
                    Find<TextBox>(dialog, "controllerIDTextBox").Text = "248";
                    Click(dialog, "addButton");
                    Find<TextBox>(dialog, "controllerIDTextBox").Text = "1";
                    Find<TextBox>(dialog, "monitorPeriodsTextBox").Text = "9";
                    Click(dialog, "addButton");
                    Find<TextBox>(dialog, "monitorPeriodsTextBox").Text = "99999999999";
                    Click(dialog, "addButton");
                    Find<TextBox>(dialog, "monitorPeriodsTextBox").Text = "10";
                    Find<TextBox>(dialog, "stationNameTextBox").Text = existing;
                    Click(dialog, "addButton");
                    // After each refusal the dialog stays open; Run closes it afterwards.
                    Assert.False(dialog.IsDisposed);
                });
                Assert.Equal(new[] { Said("CannotBeBlank"), Said("IDInvalid"), Said("MonitorPeriods10"), Said("InvalidInput"), Said("StationExsisted") }, said);
                Assert.Null(StationInfoManager.Default[name]);
                // The refused duplicate must not have added a second station with the existing
                // name.
                Assert.Equal(1, StationInfoManager.Default.Stations.Count(s => s.StationName == existing));
            }
            finally
            {
                form.Close();
                RemoveStation(existing);
            }
        }

        [Fact]
        public void ViewStationFromTheTreeAndByDoubleClickShowsItReadOnly()
        {
            Ui.AddPortSetting();
            string name = Unique("View");
            MainForm form = Ui.StartAsAdministrator();
            try
            {
                AddStation(form, name);
                // Restarting first makes both views show the station as loaded from the database.
                form = Restart(form);
                List<string[]> shown = new List<string[]>();
                // Captures the shown values and the enabled state of the district box and the add
                // button, as "False" or "True".
                Action<Form> read = dialog => shown.Add(new[] {
                    Find<TextBox>(dialog, "stationNameTextBox").Text, Find<TextBox>(dialog, "districtTextBox").Text,
                    Find<TextBox>(dialog, "controllerIDTextBox2").Text, Find<ComboBox>(dialog, "serialPortNameComboBox").Text,
                    Find<TextBox>(dialog, "districtTextBox").Enabled.ToString(), Find<Button>(dialog, "addButton").Enabled.ToString() });
                TreeCommand(form, StationNode(form, name), "ViewStation", read);
                Tree(form).SelectedNode = StationNode(form, name);
                // OnDoubleClick is protected, so it is invoked through reflection to raise the
                // tree's DoubleClick as a real double click would.
                Run(() => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Tree(form), new object[] { EventArgs.Empty }), read);
                string[] expected = { name, "District 1", "1", Ui.Port, "False", "False" };
                // Both ways must show the same values, with the district box and the add button
                // disabled.
                Assert.Equal(new[] { expected, expected }, shown);
            }
            finally
            {
                form.Close();
                RemoveStation(name);
            }
        }

        [Fact]
        public void AlterStationStoresTheChangedFields()
        {
            Ui.AddPortSetting();
            string name = Unique("Alter");
            MainForm form = Ui.StartAsAdministrator();
            try
            {
                AddStation(form, name);
                // The alter form must leave the district editable; the district and supplier name
                // are changed and saved.
                List<string> said = TreeCommand(form, StationNode(form, name), "AlterStation", dialog =>
                {
                    Assert.True(Find<TextBox>(dialog, "districtTextBox").Enabled);
                    Find<TextBox>(dialog, "districtTextBox").Text = "District 2";
                    Find<TextBox>(dialog, "ctrlSupplierNameTextBox").Text = "Supplier 2";
                    Click(dialog, "updateButton");
                });
                Assert.Equal(new[] { Said("UpdateSuccessfully") }, said);

                form = Restart(form);
                Assert.Equal("District 2", StationInfoManager.Default[name].StationBasicInfo.GetDisplayArray()[2]);
                // The installation time is on a tab page the form does not open on.
                Assert.Equal(DateTime.Today, Convert.ToDateTime(StationInfoManager.Default[name].StationBasicInfo.GetDisplayArray()[7]));
                // Index 4 of the controller information holds the supplier name.
                Assert.Equal("Supplier 2", StationInfoManager.Default[name].ControllerInfo.GetDisplayArray()[4]);
                Assert.NotNull(StationNode(form, name));
            }
            finally
            {
                form.Close();
                RemoveStation(name);
            }
        }

        [Fact]
        public void DeleteStationFromTheTreeRemovesItAndItsTable()
        {
            Ui.AddPortSetting();
            string name = Unique("Delete");
            MainForm form = Ui.StartAsAdministrator();
            try
            {
                AddStation(form, name);
                // With a null fill, the only window is the confirmation, which Run answers Yes.
                List<string> said = TreeCommand(form, StationNode(form, name), "DeleteStation", null);
                Assert.Equal(new[] { Said("SureToDeleteStation") }, said);
                Assert.Null(StationNode(form, name));
                // Deleting the station also drops its table.
                Assert.DoesNotContain(Ui.Port + name + "1", RealTimeTables());
                form = Restart(form);
                Assert.Null(StationInfoManager.Default[name]);
                Assert.Null(StationNode(form, name));
            }
            finally
            {
                form.Close();
                RemoveStation(name);
            }
        }

        [Fact]
        public void RemovePortFromTheTreeFirstDropsTheSettingThenTheStationsLeftOnIt()
        {
            // Keeps any existing setting for Ui.Port, so the finally can put it back after this
            // test removes the port.
            SerialPort found = SerialPortManager.Default[Ui.Port];
            Ui.AddPortSetting();
            string name = Unique("Port");
            // Started without administrator rights, the RemovePort item must be disabled.
            MainForm form = Ui.Start();
            // Only an administrator may remove a port.
            Assert.False(TreeItem(form, PortNode(form, Ui.Port), "RemovePort").Enabled);
            form.Close();
            form = Ui.StartAsAdministrator();
            try
            {
                AddStation(form, name);
                // The first removal drops only the port setting: the node is still found by its
                // Tag, but its text no longer equals the port name, and the station stays under
                // it.
                TreeCommand(form, PortNode(form, Ui.Port), "RemovePort", null);
                Assert.Null(SerialPortManager.Default[Ui.Port]);
                TreeNode port = PortNode(form, Ui.Port);
                Assert.NotEqual(Ui.Port, port.Text);
                Assert.NotNull(StationNode(form, name));

                // The second removal, on a port with no setting, warns once and removes the node
                // together with its stations.
                List<string> said = TreeCommand(form, port, "RemovePort", null);
                Assert.Equal(new[] { Said("RemovePortWarning") }, said);
                Assert.Null(PortNode(form, Ui.Port));
                form = Restart(form);
                // After the restart the station is gone from the stored data as well.
                Assert.Null(StationInfoManager.Default[name]);
                Assert.Null(PortNode(form, Ui.Port));
            }
            finally
            {
                form.Close();
                RemoveStation(name);
                if (found != null)
                    SerialPortManager.Default.Add(found);
            }
        }

        /// <summary>Opens the maintenance records of a station, reads them and hands the form on.</summary>
        private static List<string> Maintenance(MainForm form, string station, Action<Form> then)
        {
            // Selects the station and reads its records before handing the form to then.
            return Run(Ui.MenuItem(form, "MaintenanceRecord").PerformClick, dialog =>
            {
                Find<ComboBox>(dialog, "stationNameComboBox").SelectedItem = station;
                Click(dialog, "readButton");
                then(dialog);
            });
        }

        private static string[] Records(Form dialog)
        {
            // Each row becomes its first column, a space and its second column, for example "2
            // panel cleaned".
            return Find<ListView>(dialog, "recordListView").Items.Cast<ListViewItem>()
                .Select(item => item.Text + " " + item.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void MaintenanceRecordsAreReadAddedAndDeleted()
        {
            Ui.AddPortSetting();
            string name = Unique("Record");
            MainForm form = Ui.StartAsAdministrator();
            try
            {
                AddStation(form, name);
                // The read of a new station shows RecordNotFound. Two records are added, and
                // deleting the first after confirmation leaves "2 panel cleaned", so the remaining
                // record keeps its number 2.
                List<string> said = Maintenance(form, name, dialog =>
                {
                    RichTextBox description = Find<RichTextBox>(dialog, "recordDescriptionRichTextBox");
                    description.Text = "battery changed";
                    Click(dialog, "addRecordButton");
                    description.Text = "panel cleaned";
                    Click(dialog, "addRecordButton");
                    ListView list = Find<ListView>(dialog, "recordListView");
                    list.Items[0].Selected = true;
                    Click(dialog, "deleteRecordButton");
                    Assert.Equal(new[] { "2 panel cleaned" }, Records(dialog));
                });
                Assert.Equal(new[] { Said("RecordNotFound"), Said("SureToDeleteRecord") }, said);

                form = Restart(form);
                string[] shown = null;
                // After the restart the remaining record must still be there; it is then deleted
                // so the station leaves no records behind.
                Maintenance(form, name, dialog =>
                {
                    shown = Records(dialog);
                    Find<ListView>(dialog, "recordListView").Items[0].Selected = true;
                    Click(dialog, "deleteRecordButton");
                });
                Assert.Equal(new[] { "2 panel cleaned" }, shown);
            }
            finally
            {
                form.Close();
                RemoveStation(name);
            }
        }

        [Fact]
        public void AlterStationRenamesOnlyToAFreeNameAndMovesTheTableWithNameAndId()
        {
            Ui.AddPortSetting();
            string name = Unique("Rename"), renamed = Unique("Rename"), other = Unique("Rename");
            MainForm form = Ui.StartAsAdministrator();
            try
            {
                AddStation(form, name);
                AddStation(form, other);
                // Renaming to a taken name is refused and leaves the dialog open; the second try
                // with a free name succeeds.
                List<string> said = TreeCommand(form, StationNode(form, name), "AlterStation", dialog =>
                {
                    TextBox nameBox = Find<TextBox>(dialog, "stationNameTextBox");
                    nameBox.Text = other;
                    Click(dialog, "updateButton");
                    Assert.False(dialog.IsDisposed);
                    nameBox.Text = renamed;
                    Click(dialog, "updateButton");
                });
                Assert.Equal(new[] { Said("StationExsisted"), Said("UpdateSuccessfully") }, said);
                Assert.Null(StationNode(form, name));
                Assert.NotNull(StationNode(form, renamed));
                Assert.NotNull(StationNode(form, other));
                List<string> tables = RealTimeTables();
                // The rename moves the table: the old name's table is gone and the new name's
                // table exists, while the other station's table is untouched.
                Assert.DoesNotContain(Ui.Port + name + "1", tables);
                Assert.Contains(Ui.Port + renamed + "1", tables);
                Assert.Contains(Ui.Port + other + "1", tables);

                TreeCommand(form, StationNode(form, renamed), "AlterStation", dialog =>
                {
                    // Changing the controller ID to 2 renames the table's suffix from 1 to 2.
                    Find<TextBox>(dialog, "controllerIDTextBox").Text = "2";
                    Click(dialog, "updateButton");
                });
                Assert.Equal(2, StationInfoManager.Default[renamed].ControllerID);
                tables = RealTimeTables();
                Assert.DoesNotContain(Ui.Port + renamed + "1", tables);
                Assert.Contains(Ui.Port + renamed + "2", tables);
            }
            finally
            {
                form.Close();
                RemoveStation(name);
                RemoveStation(renamed);
                RemoveStation(other);
            }
        }

        /// <summary>Types the path into a file dialog and takes its accept button.</summary>
        private static Action<Form> ChooseFile(string path)
        {
            // Finds the file dialog's name box the same way the load configuration tests do, types
            // the path and accepts.
            return dialog =>
            {
                Ui.All<ComboBox>(dialog).First(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            };
        }

        [Fact]
        public void ImportDataRestoresTheExportedStations()
        {
            Ui.AddPortSetting();
            string name = Unique("Backup");
            // A unique backup path in the temp folder; the finally deletes it.
            string backup = Path.Combine(Path.GetTempPath(), Unique("backup") + ".mdb.bak");
            MainForm form = Ui.StartAsAdministrator();
            try
            {
                AddStation(form, name);
                Run(Ui.MenuItem(form, "ExportData").PerformClick, ChooseFile(backup));
                Assert.True(File.Exists(backup));
                // The station is removed through the controller, and the tree must drop it without
                // a restart.
                RemoveStation(name);
                Assert.Null(StationNode(form, name));

                // Importing the backup must bring the station back both in StationInfoManager and
                // in the tree, and the restart checks that it was stored.
                Run(Ui.MenuItem(form, "ImportData").PerformClick, ChooseFile(backup));
                Assert.NotNull(StationInfoManager.Default[name]);
                Assert.NotNull(StationNode(form, name));
                form = Restart(form);
                Assert.NotNull(StationNode(form, name));
            }
            finally
            {
                form.Close();
                RemoveStation(name);
                File.Delete(backup);
            }
        }
    }
}
