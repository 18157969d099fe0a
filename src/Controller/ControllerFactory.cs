/*
 * Hands out controller instances typed as their interfaces, so callers depend only on those
 * interfaces; each call builds a new object.
 */
using System.IO.Ports;

namespace SolarStationMonitor.Controller
{
    internal class ControllerFactory
    {
        static public IUserAndSettingController CreateUserController()
        {
            return new UserAndSettingController();
        }

        static public ISqlAndManagerController CreateDateBaseController()
        {
            return new SqlAndManagerController();
        }

        static public IModbusController CreateModbusController()
        {
            return new ModbusController();
        }
        /// <summary>
        /// Overload that passes the station name, serial port and slave ID straight to the
        /// ModbusController constructor.
        /// </summary>
        static public IModbusController CreateModbusController(string stationName, SerialPort serialPort, byte slaveID)
        {
            return new ModbusController(stationName, serialPort, slaveID);
        }
    }
}
