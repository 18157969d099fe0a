using System;
using System.Windows.Forms;
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.View.Mediator;

namespace SolarStationMonitor.View.Frame
{
    /// <summary>
    /// Reads and shows the controller's company, model, version and serial number
    /// (DeviceInfoData).
    /// </summary>
    class DeviceInformationForm : StationOperationForm
    {
        private readonly TextBox[] values;

        public DeviceInformationForm(IModbusController controller, OperationMediator mediator)
            : base(controller, mediator, "DeviceInformation")
        {
            string[] keys = { "CompanyName", "DeviceModel", "DeviceVersion", "SerialNumber" };
            values = new TextBox[keys.Length];
            for (int i = 0; i < keys.Length; i++)
            {
                values[i] = AddRow(keys[i], new TextBox());
                values[i].ReadOnly = true;
            }
            AddButton("Read", readButton_Click);
            InitializeStationList();
        }

        protected override void ShowData(IData data)
        {
            string[] display = data.GetDisplayArray();
            for (int i = 0; i < values.Length; i++)
                values[i].Text = display[i];
        }

        private void readButton_Click(object sender, EventArgs e)
        {
            if (!StartOperation())
                return;
            controller.RequestReadDeviceInformation(StationName);
        }
    }
}
