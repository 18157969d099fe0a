using System.Collections.Generic;
using System.IO.Ports;
using SolarStationMonitor.Model.Action.ModbusOperations;
using SolarStationMonitor.Model.Action.SettingsOperations;
using SolarStationMonitor.Model.Action.SqlOperations;
using SolarStationMonitor.Model.Data.ModbusDatas;
using SolarStationMonitor.Model.Data.SettingsDatas;
using SolarStationMonitor.Model.Data.SqlDatas;

namespace SolarStationMonitor.Model.Action
{
    /// <summary>
    /// Static entry point for every operation the forms run. Each method only constructs a new
    /// object and returns it through its IOperation interface. Nothing is cached or reused between
    /// calls, and no argument is checked here, so a null port, data object or name reaches the
    /// constructor as given.
    /// </summary>
    internal class OperationFactory
    {



        //SettingDatas

        /// <summary>
        /// 创建用户数据读取操作
        /// </summary>
        /// <returns></returns>
        public static IOperation<string> CreateUserDataReadOperation()
        {
            // Settings operations take no port and no database operator, only the data to write
            // where there is one.
            return new UserDataReadOperation();
        }

        /// <summary>
        /// 创建用户数据写入操作
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static IOperation<string> CreateUserDataWriteOperation(UserData data)
        {
            // The data object goes to the operation exactly as passed; this layer does not
            // validate it.
            return new UserDataWriteOperation(data);
        }

        /// <summary>
        /// 创建软件配置读取操作
        /// </summary>
        /// <returns></returns>
        public static IOperation<string> CreateSoftwareSettingsReadOperation()
        {
            return new SoftwareSettingsReadOperation();
        }

        /// <summary>
        /// 创建软件配置写入操作
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static IOperation<string> CreateSoftwareSettingsWriteOperation(SoftwareSettingData data)
        {
            return new SoftwareSettingsWriteOperation(data);
        }


        //SqlRecords
        /// <summary>
        /// 创建Sql表读取操作
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static IOperation<List<string>> CreateSqlReadTableOperation(string tableName)
        {
            // Every SQL operation gets a fresh operator from CreateAccessSqlOperator, so no two
            // operations share one instance.
            return new SqlReadTableOperation(CreateAccessSqlOperator(), tableName);
        }

        /// <summary>
        /// 创建故障记录读取操作
        /// </summary>
        /// <param name="keyName"></param>
        /// <returns></returns>
        public static IOperation<List<string>> CreateLogRecordReadOperation(string keyName)
        {
            // keyName is forwarded untouched; how it selects records is up to the operation.
            return new LogRecordReadOperation(CreateAccessSqlOperator(), keyName);
        }

        /// <summary>
        /// 创建运维记录读取操作
        /// </summary>
        /// <param name="keyName"></param>
        /// <returns></returns>
        public static IOperation<List<string>> CreateMaintenanceRecordReadOperation(string keyName)
        {
            // Same pattern as fault records: the key goes through as is, and the result is a list
            // of strings.
            return new MaintenanceRecordReadOperation(CreateAccessSqlOperator(), keyName);
        }

        /// <summary>
        /// 创建运维记录删除操作
        /// </summary>
        /// <param name="stationName"></param>
        /// <param name="number"></param>
        /// <returns></returns>
        public static IOperation<string> CreateMaintenanceRecordDeleteOperation(string stationName, string number)
        {
            // A maintenance record is deleted by the pair of station name and number, both
            // strings; neither is parsed or trimmed here.
            return new MaintenanceRecordDeleteOperation(CreateAccessSqlOperator(), stationName, number);
        }

        /// <summary>
        /// 创建Sql数据读取操作
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static IOperation<string> CreateSqlReadDataOperation(SqlData data)
        {
            // SqlData names its own table and fields, so these four methods serve every record
            // type; the concrete data class decides where the data goes.
            return new SqlReadDataOperation(CreateAccessSqlOperator(), data);
        }

        /// <summary>
        /// 创建Sql数据更新操作
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static IOperation<string> CreateSqlUpdateDataOperation(SqlData data)
        {
            // Update, add and delete each build their own operator, so one SqlData object can be
            // passed to several of them.
            return new SqlUpadateDataOperation(CreateAccessSqlOperator(), data);
        }

        /// <summary>
        /// 创建Sql数据添加操作
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static IOperation<string> CreateSqlAddDataOperation(SqlData data)
        {
            return new SqlAddDataOperation(CreateAccessSqlOperator(), data);
        }

        /// <summary>
        /// 创建Sql数据删除操作
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static IOperation<string> CreateSqlDeleteDataOperation(SqlData data)
        {
            return new SqlDeleteDataOperation(CreateAccessSqlOperator(), data);
        }

        /// <summary>
        /// 创建Sql操作器
        /// </summary>
        /// <returns></returns>
        private static ISqlOperator CreateAccessSqlOperator()
        {
            // The one place that chooses the database operator. It returns a new instance on every
            // call, and changing the type here changes it for all the SQL operations above.
            return new AccessSqlOperator();
        }

        /// <summary>
        /// 创建设备通信参数读取操作
        /// </summary>
        /// <returns></returns>
        public static IOperation<ushort> CreateDeviceComParameterReadOperation(SerialPort serialPort, byte slaveID)
        {
            // The port object is handed on without being opened, so every Modbus operation made
            // from it talks over the same port; slaveID selects the controller on that link.
            return new DeviceComParameterReadOperation(serialPort, slaveID);
        }

        /// <summary>
        /// 创建设备通信参数写入操作
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static IOperation<ushort> CreateDeviceComParameterWriteOperation(SerialPort serialPort, byte slaveID,
            DeviceComParameterData data)
        {
            return new DeviceComParameterWriteOperation(serialPort, slaveID, data);
        }

        /// <summary>
        /// 创建设备时间读取操作
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <returns></returns>
        public static IOperation<ushort> CreateDeviceDateTimeReadOperation(SerialPort serialPort, byte slaveID)
        {
            return new DeviceDateTimeReadOperation(serialPort, slaveID);
        }

        /// <summary>
        /// 创建设备时间写入操作
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static IOperation<ushort> CreateDeviceDateTimeWriteOperation(SerialPort serialPort, byte slaveID,
            DeviceDateTimeData data)
        {
            return new DeviceDateTimeWriteOperation(serialPort, slaveID, data);
        }

        /// <summary>
        /// 创建设置设备ID操作
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="newID"></param>
        /// <returns></returns>
        public static IOperation<byte> CreateDeviceIDSetOperation(SerialPort serialPort, byte newID)
        {
            // No slave ID is taken here; the operation is built from the port and the new ID only.
            return new DeviceIDSetOperation(serialPort,newID);
        }

        /// <summary>
        /// 创建读取设备ID操作
        /// </summary>
        /// <param name="serialPort"></param>
        /// <returns></returns>
        public static IOperation<byte> CreateDeviceIDReadOperation(SerialPort serialPort)
        {
            // Also built from the port alone; its results are bytes, not registers.
            return new DeviceIDReadOperation(serialPort);
        }

        /// <summary>
        /// 创建设备信息读取操作
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <returns></returns>
        public static IOperation<string> CreateDeviceInfoReadOperation(SerialPort serialPort, byte slaveID)
        {
            return new DeviceInfoReadOperation(serialPort, slaveID);
        }

        /// <summary>
        /// 创建负载配置读取操作
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <returns></returns>
        public static IOperation<ushort> CreateLoadConfigReadOperation(SerialPort serialPort, byte slaveID)
        {
            return new LoadConfigReadOperation(serialPort, slaveID);
        }

        /// <summary>
        /// 创建负载配置写入操作
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static IOperation<ushort> CreateLoadConfigWriteOperation(SerialPort serialPort, byte slaveID,
            LoadConfigData data)
        {
            // LoadConfigData belongs to this pair only; the LED load mode writes below use their
            // own data classes.
            return new LoadConfigWriteOperation(serialPort, slaveID, data);
        }

        /// <summary>
        /// 创建负载工作模式读取方法
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <returns></returns>
        public static IOperation<ushort> CreateLedLoadConfigReadOperation(SerialPort serialPort, byte slaveID)
        {
            // The unsuffixed read pairs with the unsuffixed write. The numbered variants 2, 3 and
            // 4 each pair a read and a write for one mode family, and the data class type keeps a
            // write from being given another variant's data.
            return new LedLoadConfigReadOperation(serialPort, slaveID);
        }

        /// <summary>
        /// 创建负载工作模式写入方法2 仅负载模式
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static IOperation<ushort> CreateLedLoadConfigWriteOperation2(SerialPort serialPort, byte slaveID,
            LEDLoadConfigData2 data)
        {
            return new LedLoadConfigWriteOperation2(serialPort, slaveID, data);
        }

        /// <summary>
        /// (仅负载模式)
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <returns></returns>
        public static IOperation<ushort> CreateLedLoadConfigReadOperation2(SerialPort serialPort, byte slaveID)
        {
            return new LedLoadConfigReadOperation2(serialPort, slaveID);
        }
        /// <summary>
        /// 不循环模式参数
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static IOperation<ushort> CreateLedLoadConfigWriteOperation4(SerialPort serialPort, byte slaveID,
    LEDLoadConfigData4 data)
        {
            // The operation sends different register blocks depending on the ControlMode carried
            // in the data, so the WriteArray layout must match that mode.
            return new LedLoadConfigWriteOperation4(serialPort, slaveID, data);
        }

        /// <summary>
        /// (不循环模式)
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <returns></returns>
        public static IOperation<ushort> CreateLedLoadConfigReadOperation4(SerialPort serialPort, byte slaveID)
        {
            return new LedLoadConfigReadOperation4(serialPort, slaveID);
        }

        /// <summary>
        /// 创建负载工作模式写入方法3 恒定亮灭模式
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static IOperation<ushort> CreateLedLoadConfigWriteOperation3(SerialPort serialPort, byte slaveID,
            LEDLoadConfigData3 data)
        {
            return new LedLoadConfigWriteOperation3(serialPort, slaveID, data);
        }

        /// <summary>
        /// (恒定亮灭模式)
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <returns></returns>
        public static IOperation<ushort> CreateLedLoadConfigReadOperation3(SerialPort serialPort, byte slaveID)
        {
            return new LedLoadConfigReadOperation3(serialPort, slaveID);
        }




        /// <summary>
        /// 创建负载工作模式写入方法
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static IOperation<ushort> CreateLedLoadConfigWriteOperation(SerialPort serialPort, byte slaveID, LEDLoadConfigData data)
        {
            return new LedLoadConfigWriteOperation(serialPort, slaveID, data);
        }

        /// <summary>
        /// 创建负载开关操作
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <param name="turnOnLoad"></param>
        /// <returns></returns>
        public static IOperation<bool> CreateLoadControlOperation(SerialPort serialPort, byte slaveID, bool turnOnLoad)
        {
            // The result type is bool, but the operation writes one coil and returns null, so
            // callers get nothing to inspect.
            return new LoadControlOperation(serialPort, slaveID, turnOnLoad);
        }

        /// <summary>
        /// 创建设备状态读取操作
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <returns></returns>
        public static IOperation<ushort> CreateDeviceStatusReadOperation(SerialPort serialPort, byte slaveID)
        {
            return new DeviceStatusReadOperation(serialPort, slaveID);
        }

        //ModbusDatas
        /// <summary>
        /// 创建实时数据读取操作
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <returns></returns>
        public static IOperation<ushort> CreateRealTimeDataReadOperation(SerialPort serialPort, byte slaveID)
        {
            return new RealTimeDataReadOperation(serialPort, slaveID);
        }

        /// <summary>
        /// 创建统计信息读取操作
        /// </summary>
        /// <returns></returns>
        public static IOperation<ushort> CreateStatisticsDataReadOperation(SerialPort serialPort, byte slaveID)
        {
            return new StatisticsDataReadOperation(serialPort, slaveID);
        }

        /// <summary>
        /// 创建设备参数读取操作
        /// </summary>
        /// <returns></returns>
        public static IOperation<ushort> CreateDeviceParameterReadOperation(SerialPort serialPort, byte slaveID, int liBattery)
        {
            // liBattery is an int passed through unchanged; it is not range-checked here.
            return new DeviceParameterReadOperation(serialPort, slaveID, liBattery);
        }

        /// <summary>
        /// 创建设备参数写入操作
        /// </summary>
        /// <returns></returns>
        public static IOperation<ushort> CreateDeviceParameterWriteOperation(SerialPort serialPort, byte slaveID, DeviceParameterData data, int liBattery)
        {
            return new DeviceParameterWriteOperation(serialPort, slaveID, data, liBattery);
        }

        /// <summary>
        /// 创建蓄电池额定参数读取操作（蓄电池类型和额定电压）
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <returns></returns>
        public static IOperation<ushort> CreateBatRatedParameterReadOperation(SerialPort serialPort, byte slaveID)
        {
            // Reads battery type and rated voltage; no liBattery argument is needed for it.
            return new BatRatedParameterReadOperation(serialPort, slaveID);
        }

        /// <summary>
        /// 创建控制命令读取操作
        /// </summary>
        /// <returns></returns>
        public static IOperation<ushort> CreateControlParameterReadOperation(SerialPort serialPort, byte slaveID)
        {
            // Several versions exist: unsuffixed, 1 and 3. The factory does not detect the
            // controller version, so the caller must pick the matching read and write.
            return new ControlParameterReadOperation(serialPort, slaveID);
        }

        /// <summary>
        /// 控制器版本>=3.0  , 总容{80AA,80BB,80CC,804A, 周期:adh
        /// </summary>
        /// <returns></returns>
        public static IOperation<ushort> CreateControlParameterReadOperation3(SerialPort serialPort, byte slaveID)
        {
            return new ControlParameterReadOperation3(serialPort, slaveID);
        }


        /// <summary>
        /// 创建控制命令写入操作
        /// </summary>
        /// <returns></returns>
        public static IOperation<ushort> CreateControlParameterWriteOperation(SerialPort serialPort, byte slaveID, ControlParameterData data)
        {
            return new ControlParameterWriteOperation(serialPort, slaveID, data);
        }

        /// <summary>
        /// 控制器版本3.0 
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static IOperation<ushort> CreateControlParameterWriteOperation3(SerialPort serialPort, byte slaveID, Data.ModbusDatas.ControlParameterData3 data)
        {
            return new ControlParameterWriteOperation3(serialPort, slaveID, data);
        }

        /// <summary>
        /// 创建控制器版本1.x12年2月前所有机型协议
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <returns></returns>
        public static IOperation<ushort> CreateControlParameterReadOperation1(SerialPort serialPort, byte slaveID)
        {
            // Version 1 read; pair it with CreateControlParameterWriteOperation1 and
            // ControlParameterData1.
            return new ControlParameterReadOperation1(serialPort, slaveID);
        }

        /// <summary>
        /// ,创建控制器版本1.x12年2月前所有机型协议
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static IOperation<ushort> CreateControlParameterWriteOperation1(SerialPort serialPort, byte slaveID, Data.ModbusDatas.ControlParameterData1 data)
        {
            return new ControlParameterWriteOperation1(serialPort, slaveID, data);
        }

        //其他

        /// <summary>
        /// 创建设置测试模式操作
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <param name="enterTestMode"></param>
        /// <returns></returns>
        public static IOperation<bool> CreateTestModeOperation(SerialPort serialPort, byte slaveID, bool enterTestMode)
        {
            // Entering and leaving test mode use the same operation, built with true or false.
            return new TestModeOperation(serialPort, slaveID, enterTestMode);
        }

        /// <summary>
        /// 创建负载测试操作
        /// </summary>
        /// <param name="serialPort"></param>
        /// <param name="slaveID"></param>
        /// <param name="loadOn"></param>
        /// <returns></returns>
        public static IOperation<bool> CreateLoadTestOperation(SerialPort serialPort, byte slaveID, bool loadOn)
        {
            return new LoadTestOperation(serialPort, slaveID, loadOn);
        }

        /// <summary>
        /// 创建清除统计信息操作
        /// </summary>
        /// <returns></returns>
        public static IOperation<bool> CreateClearStatisticsOperation(SerialPort serialPort, byte slaveID)
        {
            // Clearing statistics and restoring defaults take no data, only the port and the slave
            // ID. Results are typed bool.
            return new ClearStatisticsOperation(serialPort, slaveID);
        }

        /// <summary>
        /// 创建恢复出厂设置操作
        /// </summary>
        /// <returns></returns>
        public static IOperation<bool> CreateRestoreDefaultOperation(SerialPort serialPort, byte slaveID)
        {
            return new RestoreDefaultOperation(serialPort, slaveID);
        }

        /// <summary>
        /// 创建Root登录操作
        /// </summary>
        /// <returns></returns>
        public static IOperation<ushort> CreateLogInRootOperation(SerialPort serialPort, byte slaveID,string password)
        {
            // The password string is forwarded as given; logout also needs one.
            return new LogInRootOperation(serialPort, slaveID,password);
        }

        /// <summary>
        /// 创建Root登出操作
        /// </summary>
        /// <returns></returns>
        public static IOperation<ushort> CreateLogOutRootOperation(SerialPort serialPort, byte slaveID, string password)
        {
            return new LogOutRootOperation(serialPort, slaveID,password);
        }

        /// <summary>
        /// This is the only operation typed int; the other device reads here yield ushort, byte or
        /// string.
        /// </summary>
        public static IOperation<int> CreateDeviceVoltageLevelReadOperation(SerialPort serialPort, byte slaveID)
        {
            return new DeviceVoltageLevelReadOperation(serialPort, slaveID);
        }

    }
}
