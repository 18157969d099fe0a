using System.Windows.Forms;
using SolarStationMonitor.Controller;
using SolarStationMonitor.View.Mediator;

namespace SolarStationMonitor.View.Frame
{
    /// <summary>
    /// The controller's factory operations: log in and out as its root user, restore defaults,
    /// clear statistics, test mode and the load in test mode.
    /// </summary>
    class FactoryOperationForm : StationOperationForm
    {
        private readonly TextBox passwordTextBox;

        public FactoryOperationForm(IModbusController controller, OperationMediator mediator)
            : base(controller, mediator, "FactoryOperation")
        {
            passwordTextBox = AddRow("Password", new TextBox());
            passwordTextBox.PasswordChar = '*';
            AddButton("LogIn", (s, e) => Operate(() => controller.RequestLogInRoot(StationName, passwordTextBox.Text)));
            AddButton("LogOff", (s, e) => Operate(() => controller.RequestLogOutRoot(StationName, passwordTextBox.Text)));
            AddButton("RestoreDefault", (s, e) => Operate(() => controller.RequestRestoreDefault(StationName)));
            AddButton("ClearStatistics", (s, e) => Operate(() => controller.RequestClearStatisticsData(StationName)));
            AddButton("EnterTestMode", (s, e) => Operate(() => controller.RequestSetTestMode(StationName, true)));
            AddButton("ExitTestMode", (s, e) => Operate(() => controller.RequestSetTestMode(StationName, false)));
            AddButton("LoadOn", (s, e) => Operate(() => controller.RequestTestLoad(StationName, true)));
            AddButton("LoadOff", (s, e) => Operate(() => controller.RequestTestLoad(StationName, false)));
            InitializeStationList();
        }

        private void Operate(MethodInvoker request)
        {
            if (StartOperation())
                request();
        }
    }
}
