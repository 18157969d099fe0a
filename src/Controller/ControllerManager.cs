namespace SolarStationMonitor.Controller
{
    /// <summary>
    /// Holds the one shared instance of each controller, so views registered on a controller see
    /// the changes every other view makes through it.
    /// </summary>
    internal class ControllerManager
    {
        private readonly IUserAndSettingController userAndSettingsController;
        private readonly ISqlAndManagerController sqlAndManagerController;
        private readonly IModbusController modbusController;

        public ControllerManager()
        {
            userAndSettingsController = ControllerFactory.CreateUserController();
            sqlAndManagerController = ControllerFactory.CreateDateBaseController();
            modbusController = ControllerFactory.CreateModbusController();
        }

        public IUserAndSettingController UserAndSettingsController
        {
            get { return userAndSettingsController; }
        }

        public ISqlAndManagerController SqlAndManagerController
        {
            get { return sqlAndManagerController; }
        }

        public IModbusController ModbusController
        {
            get { return modbusController; }
        }
    }
}
