using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.ModbusDatas;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.View.Mediator;

namespace SolarStationMonitor.View.Frame
{
    /// <summary>
    /// Common part of the control-parameter, device-information and factory-operation screens, in
    /// the manner of the other device screens: a station list, rows of label and value, a row of
    /// buttons. Monitoring pauses while the screen is open. Each status re-enables the station list,
    /// which an operation disables; one that is not real-time also shows its result.
    /// </summary>
    class StationOperationForm : Form, View.IView
    {
        protected readonly IModbusController controller;
        private readonly OperationMediator mediator;
        private readonly bool pauseMonitor;

        private readonly TableLayoutPanel table = new TableLayoutPanel();
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel();
        private readonly ComboBox stationNameComboBox = new ComboBox();
        private readonly TextBox controllerIDTextBox = new TextBox();
        /// <summary>
        /// Each entry is [station name, controller ID], in the order of the station list.
        /// </summary>
        private List<string[]> stations;

        public StationOperationForm(IModbusController controller, OperationMediator mediator, string titleKey)
        {
            this.controller = controller;
            this.mediator = mediator;
            if (mediator.OnProcess)
            {
                mediator.ColleagueChanged("Pause");
                pauseMonitor = true;
            }

            Tag = titleKey;
            Text = MultiLanguageBunble.GetString(titleKey);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            table.ColumnCount = 2;
            table.AutoSize = true;
            table.Location = new Point(10, 10);
            table.Padding = new Padding(0, 0, 10, 10);
            buttons.AutoSize = true;
            buttons.MaximumSize = new Size(420, 0);
            Controls.Add(table);

            stationNameComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            stationNameComboBox.SelectedIndexChanged += stationNameComboBox_SelectedIndexChanged;
            controllerIDTextBox.ReadOnly = true;
            AddRow("StationName", stationNameComboBox);
            AddRow("DeviceID", controllerIDTextBox);
            FormClosed += StationOperationForm_FormClosed;
        }

        protected string StationName
        {
            get { return stationNameComboBox.Text; }
        }

        /// <summary>
        /// Adds a labelled value; the value control is named after the text key.
        /// </summary>
        protected T AddRow<T>(string key, T input) where T : Control
        {
            Label label = new Label();
            label.Tag = key;
            label.Text = MultiLanguageBunble.GetString(key);
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left;
            input.Name = key;
            input.Width = 160;
            table.Controls.Add(label, 0, table.RowCount);
            table.Controls.Add(input, 1, table.RowCount);
            table.RowCount++;
            return input;
        }

        protected void AddButton(string key, EventHandler click)
        {
            Button button = new Button();
            button.Tag = key;
            button.Text = MultiLanguageBunble.GetString(key);
            button.AutoSize = true;
            button.Click += click;
            buttons.Controls.Add(button);
            if (buttons.Parent == null)
            {
                table.Controls.Add(buttons, 0, table.RowCount);
                table.SetColumnSpan(buttons, 2);
            }
        }

        /// <summary>
        /// Called last by each screen's constructor: selecting the first station registers the
        /// screen with that station's data, which needs the screen complete.
        /// </summary>
        protected void InitializeStationList()
        {
            stations = controller.RequestGetDisplayStations();
            foreach (string[] station in stations)
                stationNameComboBox.Items.Add(station[0]);
            if (stations.Count != 0)
                stationNameComboBox.SelectedIndex = 0;
        }

        private void stationNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerIDTextBox.Text = stations[stationNameComboBox.SelectedIndex][1];
            controller.RequestRemoveObserver(this);
            controller.SetModel(stationNameComboBox.Text);
            controller.RequestAddObserver(this);
            OnStationChanged();
        }

        protected virtual void OnStationChanged()
        {
        }

        /// <summary>
        /// Tests the station's port; when it can be used, locks the station list until the status
        /// of the operation arrives.
        /// </summary>
        protected bool StartOperation()
        {
            if (!controller.RequestTestSerialPort(stationNameComboBox.Text))
                return false;
            if (stationNameComboBox.Items.Count != 0)
                stationNameComboBox.Enabled = false;
            return true;
        }

        /// <summary>
        /// Shows the station data the screen observes.
        /// </summary>
        protected virtual void ShowData(IData data)
        {
        }

        public void UpdateView(IData data)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                OperationStatusData status = data as OperationStatusData;
                if (status == null)
                {
                    ShowData(data);
                    return;
                }
                if (!status.IsRealTime)
                {
                    // The title gives the result, the text the station's status (the reason of a
                    // failure).
                    MessageBox.Show(status.GetDisplayArray()[0], MultiLanguageBunble.GetString(status.IsError ? "OperationFailed" : "OperationSucceeded"));
                }
                stationNameComboBox.Enabled = true;
            }));
        }

        private void StationOperationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            controller.RequestRemoveObserver(this);
            if (pauseMonitor)
                mediator.ColleagueChanged("StartFromPause");
        }
    }
}
