/*
 * Static methods that construct the concrete model classes and return them only as their
 * interfaces, so callers never name the concrete types.
 */
using System.IO.Ports;

namespace SolarStationMonitor.Model
{
    /// <summary>
    /// 用于创建模型。
    /// </summary>
    class ModelFactory
    {
        /// <summary>
        /// 创建用户模型。
        /// </summary>
        /// <returns>用户模型。</returns>
        public static IUserModel CreateUserModel()
        {
            // Constructing UserModel already reads the stored user data, so this call performs a
            // read operation.
            return new UserModel();
        }
        /// <summary>
        /// 创建软件设置模型。
        /// </summary>
        /// <returns>软件设置模型。</returns>
        public static ISoftwareSettingsModel CreateSoftwareSettingsModel()
        {
            return new SoftwareSettingsModel();
        }
        /// <summary>
        /// 创建站点信息模型。
        /// </summary>
        /// <returns>站点信息模型。</returns>
        public static IStationInfoModel CreateStationInfoModel()
        {
            return new StationInfoModel();
        }
        /// <summary>
        /// 创建站点信息模型。
        /// </summary>
        /// <returns>站点信息模型。</returns>
        public static IStationInfoModel CreateStationInfoModel(string stationName)
        {
            // Same as the parameterless overload, but the station name is handed to the
            // StationInfoModel constructor.
            return new StationInfoModel(stationName);
        }
        /// <summary>
        /// 创建站点模型。
        /// </summary>
        /// <returns>站点模型。</returns>
        public static IStationDataModel CreateStationDataModel(string stationName, SerialPort serialPort, byte slaveID)
        {
            // serialPort may be null: the model still builds with a default operation status,
            // though its PortName property would then throw.
            return new StationDataModel(stationName, serialPort, slaveID);
        }
        /// <summary>
        /// 创建站点模型。
        /// </summary>
        /// <returns>站点模型。</returns>
        public static IStationDataModel CreateStationDataModel(IStationInfoModel stationInfo)
        {
            // The chained constructor looks up the port in SerialPortManager.Default by the
            // station's PortName and takes the slave ID from ControllerID.
            return new StationDataModel(stationInfo);
        }
        
        
    }
}
