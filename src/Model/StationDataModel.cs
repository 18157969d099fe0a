/*
 * Binds one controller, addressed by a serial port and a slave ID, to the data objects that mirror
 * its register blocks, and exposes them as IData properties. Most read methods build an operation
 * from OperationFactory with the port and slave ID, run it, and pass the returned array to the
 * matching object's Initialize. Most write methods first load the given array into the local
 * object, then build and run a write operation that is handed that object. The constructor creates
 * every data object plus a ModbusOperationProcessor bound to the port and this model. ResetProcess
 * can later replace and start that processor.
 */
using System;
using SolarStationMonitor.Model.Action;
using System.IO.Ports;
using SolarStationMonitor.Model.Action.ModbusOperations;
using SolarStationMonitor.Model.Data.ModbusDatas;
using SolarStationMonitor.Model.GlobalManager;
using SolarStationMonitor.Model.Data;

namespace SolarStationMonitor.Model
{
    /// <summary>
    /// 表示站点数据模型。
    /// </summary>
    class StationDataModel : IStationDataModel
    {
        /// <summary>
        /// 获取站点名。
        /// </summary>
        private string stationName;
        /// <summary>
        /// 获取串口对象。
        /// </summary>
        private SerialPort serialPort;
        /// <summary>
        /// 获取站点控制器ID。
        /// </summary>
        private byte slaveID;
        /// <summary>
        /// 获取串口操作器。
        /// </summary>
        private ModbusOperationProcessor processor;
        /// <summary>
        /// 获取控制器时间数据。
        /// 始终会显示一个与计算机的时间一致的值。
        /// </summary>
        private DeviceDateTimeData deviceDateTime;
        /// <summary>
        /// 获取站点信息数据。
        /// </summary>
        private DeviceInfoData deviceInfo;
        /// <summary>
        /// 获取负载控制数据。
        /// </summary>
        private LoadConfigData loadConfig;
        /// <summary>
        /// 获取控制器状态数据。
        /// </summary>
        private DeviceStatusData deviceStatus;
        /// <summary>
        /// 获取实时数据（测量数据）。
        /// </summary>
        private DeviceRealTimeData realTimeData;
        /// <summary>
        /// 获取统计数据。
        /// </summary>
        private DeviceStatisticsData statisticsData;
        /// <summary>
        /// 获取电池额定参数数据。
        /// </summary>
        private BatRatedParameterData batRatedParamter;
        /// <summary>
        /// 获取控制参数数据。
        /// </summary>
        private ControlParameterData controlParameter;
        /// <summary>
        /// 获取控制参数数据1。
        /// </summary>
        private ControlParameterData1 controlParameter1;
        /// <summary>
        /// 获取控制参数数据3。
        /// </summary>
        private ControlParameterData3 controlParameter3;
        /// <summary>
        /// 获取设备参数数据。
        /// </summary>
        private DeviceParameterData deviceParameter;
        /// <summary>
        /// 获取操作状态数据。
        /// </summary>
        private OperationStatusData operationStatus;
        /// <summary>
        /// 获取小管家负载控制数据。
        /// </summary>
        private LEDLoadConfigData ledLoadConfig;
        /// <summary>
        /// The second to fourth LED load-config blocks. Each has its own field, property, read
        /// method and write method following the ledLoadConfig pattern.
        /// </summary>
        private LEDLoadConfigData2 ledLoadConfig2;
        private LEDLoadConfigData3 ledLoadConfig3;
        private LEDLoadConfigData4 ledLoadConfig4;
        /// <summary>
        /// 获取记录数据配置。
        /// </summary>
        private LogDataConfigData logDataConfig;
        /// <summary>
        /// 获取设备通讯参数。
        /// </summary>
        private DeviceComParameterData deviceComDataConfig;
        /// <summary>
        /// 获取数据查询配置。
        /// </summary>
        private DataQueryConfigData dataQueryConfig;
        /// <summary>
        /// 获取Elog参数。
        /// </summary>
        private ElogParameterData elogParameter;
        /// <summary>
        /// 设置是否是实时模式。
        /// </summary>
        public bool IsRealTime
        {
            // Write-only: the value is forwarded to operationStatus and stored there, not in this
            // model.
            set { this.operationStatus.IsRealTime = value; }
        }

        /// <summary>
        /// 站点名。
        /// </summary>
        public string StationName
        {
            get { return this.stationName; }
        }

        /// <summary>
        /// 串口名。
        /// </summary>
        public string PortName
        {
            // Throws NullReferenceException when the model was constructed with a null port.
            get { return this.serialPort.PortName; }
        }

        /// <summary>
        /// 获取串口处理对象。
        /// </summary>
        public ModbusOperationProcessor Processor
        {
            // Returns the current processor. After ResetProcess replaces it, callers still holding
            // the old reference keep the old object.
            get { return processor; }
        }

        /// <summary>
        /// 判断设备是手动控制还是自动控制。
        /// 为<c>true</c>表示手动控制，为<c>false</c>表示自动控制。
        /// </summary>
        public bool IsManuallyControl
        {
            // Reflects loadConfig as last read or written through this model; no device access
            // happens here.
            get { return loadConfig.IsManuallyControl; }
        }

        /// <summary>
        /// 获取控制器时间数据。
        /// 始终会显示一个与计算机的时间一致的值。
        /// </summary>
        public IData DeviceDateTime
        {
            get { return deviceDateTime; }
        }

        /// <summary>
        /// 获取站点信息数据。
        /// </summary>
        public IData DeviceInfo
        {
            get { return deviceInfo; }
        }

        /// <summary>
        /// 获取负载控制数据。
        /// </summary>
        public IData LoadConfig
        {
            get { return loadConfig; }
        }

        /// <summary>
        /// Each of the four LED load-config blocks gets its own property backed by its own field,
        /// with no shared logic between them.
        /// </summary>
        public IData LedLoadConfig
        {
            get { return ledLoadConfig; }
        }
        public IData LedLoadConfig2
        {
            get { return ledLoadConfig2; }
        }
        public IData LedLoadConfig3
        {
            get { return ledLoadConfig3; }
        }
        public IData LedLoadConfig4
        {
            get { return ledLoadConfig4; }
        }
        /// <summary>
        /// 记录数据配置。
        /// </summary>
        public IData LogDataConfig
        {
            get { return logDataConfig; }
        }
        /// <summary>
        /// 获取设备通讯参数。
        /// </summary>
        public IData DeviceComParameterData
        {
            get { return this.deviceComDataConfig; }
        }
        /// <summary>
        /// 获取数据查询配置。
        /// </summary>
        public IData DataQueryConfig
        {
            get { return this.dataQueryConfig; }
        }
        /// <summary>
        /// 获取Elog参数。
        /// </summary>
        public IData ElogParameter
        {
            get { return this.elogParameter; }
        }
        /// <summary>
        /// 获取控制器状态数据。
        /// </summary>
        public IData DeviceStatus
        {
            get { return this.deviceStatus; }
        }

        /// <summary>
        /// 获取实时数据（测量数据）。
        /// </summary>
        public IData RealTimeData
        {
            get { return realTimeData; }
        }

        /// <summary>
        /// 获取统计数据。
        /// </summary>
        public IData StatisticsData
        {
            get { return statisticsData; }
        }

        /// <summary>
        /// 获取电池额定参数数据。
        /// </summary>
        public IData BatRatedParameter
        {
            get { return batRatedParamter; }
        }

        /// <summary>
        /// 获取控制参数数据。
        /// </summary>
        public IData ControlParameter
        {
            get { return controlParameter; }
        }
        /// <summary>
        /// 获取控制参数数据3。
        /// </summary>
        public IData ControlParameter3
        {
            get { return controlParameter3; }
        }
        /// <summary>
        /// 获取控制参数数据1。
        /// </summary>
        public IData ControlParameter1
        {
            get { return controlParameter1; }
        }
        /// <summary>
        /// 获取设备参数数据。
        /// </summary>
        public IData DeviceParameter
        {
            get { return deviceParameter; }
        }

        /// <summary>
        /// 获取操作状态数据。
        /// </summary>
        public IData OperationStatus
        {
            get { return operationStatus; }
        }
        /// <summary>
        /// 初始化StationDataModel类的新实例。
        /// </summary>
        /// <param name="serialPort">串口对象。</param>
        public StationDataModel(string stationName, SerialPort serialPort, byte slaveID)
        {
            this.stationName = stationName;
            this.serialPort = serialPort;
            this.slaveID = slaveID;
            // The data fields are assigned only after this line, so they are still null while the
            // processor's constructor runs with this model.
            this.processor = new ModbusOperationProcessor(this.serialPort, this);

            // Every data object starts from a parameterless constructor, except deviceStatus and
            // statisticsData, which take the station name, and operationStatus, which is chosen
            // below.
            this.deviceDateTime = new DeviceDateTimeData();
            this.deviceInfo = new DeviceInfoData();
            this.loadConfig = new LoadConfigData();
            this.deviceStatus = new DeviceStatusData(stationName);
            this.realTimeData = new DeviceRealTimeData();
            this.statisticsData = new DeviceStatisticsData(stationName);
            this.batRatedParamter = new BatRatedParameterData();
            this.controlParameter = new ControlParameterData();
            this.controlParameter1 = new ControlParameterData1();
            this.controlParameter3 = new ControlParameterData3();
            this.deviceParameter = new DeviceParameterData();
            // A null port is accepted: operationStatus then uses its parameterless constructor,
            // since reading serialPort.PortName would throw.
            if (serialPort != null)
            {
                this.operationStatus = new OperationStatusData(stationName, serialPort.PortName);

            }
            else
            {
                this.operationStatus = new OperationStatusData();
            }
            this.ledLoadConfig = new LEDLoadConfigData();
            this.ledLoadConfig2 = new LEDLoadConfigData2();
            this.ledLoadConfig3 = new LEDLoadConfigData3();
            this.ledLoadConfig4 = new LEDLoadConfigData4();
            this.logDataConfig = new LogDataConfigData();
            this.deviceComDataConfig = new DeviceComParameterData();
            this.dataQueryConfig = new DataQueryConfigData();
            this.elogParameter = new ElogParameterData();
        }
        /// <summary>
        /// 初始化StationDataModel类的新实例。
        /// </summary>
        /// <param name="stationInfo">站点信息</param>
        public StationDataModel(IStationInfoModel stationInfo)
            : this(stationInfo.StationName, SerialPortManager.Default[stationInfo.PortName], stationInfo.ControllerID)
        {
            
        }
        /// <summary>
        /// 读取设备的通讯参数。
        /// </summary>
        public void ReadDeviceComParameter()
        {
            // Block read: the factory gets the port and slave ID, and the array from Operate goes
            // straight into the data object's Initialize.
            var readDeviceComOperation = OperationFactory.CreateDeviceComParameterReadOperation(serialPort, slaveID);
            this.deviceComDataConfig.Initialize(readDeviceComOperation.Operate());
        }
        /// <summary>
        /// 写入设备的通讯参数。
        /// </summary>
        /// <param name="data">设备通讯参数。</param>
        public void WriteDeviceComParameter(UInt16[] data)
        {
            // The local block is updated before the write operation is created and run. If the
            // write throws, the model keeps the new values rather than what the device holds.
            deviceComDataConfig.Initialize(data);
            var writeDeviceComOperation = OperationFactory.CreateDeviceComParameterWriteOperation(serialPort, slaveID, this.deviceComDataConfig);
            writeDeviceComOperation.Operate();
        }
        /// <summary>
        /// 读取控制器时间数据。
        /// </summary>
        public void ReadDeviceDateTime()
        {
            var readDateTimeOperation = OperationFactory.CreateDeviceDateTimeReadOperation(serialPort, slaveID);
            this.deviceDateTime.Initialize(readDateTimeOperation.Operate());
        }
        /// <summary>
        /// 写入控制器时间设置。
        /// </summary>
        /// <param name="dateTime">时间元组。</param>
        public void WriteDeviceDateTime(DateTime dateTime)
        {
            // The time is set through the DateTime property instead of Initialize. The same object
            // is then handed to the write operation.
            this.deviceDateTime.DateTime = dateTime;
            var writeDateTimeOperation = OperationFactory.CreateDeviceDateTimeWriteOperation(serialPort, slaveID, deviceDateTime);
            writeDateTimeOperation.Operate();
        }
        /// <summary>
        /// 设置目标设备的ID。
        /// </summary>
        /// <param name="newID">新的设备ID。</param>
        public void SetDeviceID(byte newID)
        {
            // Only the port and the new ID are passed, not slaveID, and this model's slaveID field
            // is not changed, so later calls still address the previous ID.
            var setOperation = OperationFactory.CreateDeviceIDSetOperation(serialPort, newID);
            setOperation.Operate();
        }
        /// <summary>
        /// 读取目标设备的ID。
        /// </summary>
        /// <returns>读取到的设备ID。</returns>
        public byte ReadDeviceID()
        {
            var readOperation = OperationFactory.CreateDeviceIDReadOperation(serialPort);
            // As with SetDeviceID, no slave ID is passed; the first element of the returned array
            // is taken as the ID.
            return readOperation.Operate()[0];
        }
        /// <summary>
        /// 读取站点信息数据。
        /// </summary>
        public void ReadDeviceInformation()
        {
            var readDeviceInfoOperation = OperationFactory.CreateDeviceInfoReadOperation(serialPort, slaveID);
            this.deviceInfo.Initialize(readDeviceInfoOperation.Operate());
        }
        /// <summary>
        /// 读取负载控制数据。
        /// </summary>
        public void ReadLoadConfiguration()
        {
            var readLoadConfigOperation = OperationFactory.CreateLoadConfigReadOperation(serialPort, slaveID);
            // IsManuallyControl is derived from loadConfig, so it changes only after this read or
            // WriteLoadConfiguration.
            this.loadConfig.Initialize(readLoadConfigOperation.Operate());
        }
        /// <summary>
        /// 写入负载控制数据。
        /// </summary>
        /// <param name="data">负载控制数据的数据数组。</param>
        public void WriteLoadConfiguration(UInt16[] data)
        {
            loadConfig.Initialize(data);
            var writeLoadConfigOperation = OperationFactory.CreateLoadConfigWriteOperation(serialPort, slaveID, this.loadConfig);
            writeLoadConfigOperation.Operate();
        }
        /// <summary>
        /// 读取小管家负载控制数据。
        /// </summary>
        public void ReadLedLoadConfiguration()
        {
            var readLedLoadConfigOperation = OperationFactory.CreateLedLoadConfigReadOperation(serialPort, slaveID);
            this.ledLoadConfig.Initialize(readLedLoadConfigOperation.Operate());
        }
        public void ReadLedLoadConfiguration2()
        {
            var op = OperationFactory.CreateLedLoadConfigReadOperation2(serialPort, slaveID);
            // Same pattern as ReadLedLoadConfiguration, using the second LED block's read
            // operation and field.
            this.ledLoadConfig2.Initialize(op.Operate());
        }
        public void ReadLedLoadConfiguration4()
        {
            var op = OperationFactory.CreateLedLoadConfigReadOperation4(serialPort, slaveID);
            this.ledLoadConfig4.Initialize(op.Operate());
        }
        public void ReadLedLoadConfiguration3()
        {
            var readLedLoadConfigOperation = OperationFactory.CreateLedLoadConfigReadOperation3(serialPort, slaveID);
            this.ledLoadConfig3.Initialize(readLedLoadConfigOperation.Operate());
        }
        /// <summary>
        /// 写入负载控制数据。
        /// </summary>
        /// <param name="data">负载控制数据的数据数组。</param>
        public void WriteLedLoadConfiguration(UInt16[] data)
        {
            ledLoadConfig.Initialize(data);
            var writeLoadConfigOperation = OperationFactory.CreateLedLoadConfigWriteOperation(serialPort, slaveID, this.ledLoadConfig);
            writeLoadConfigOperation.Operate();
        }
        public void WriteLedLoadConfiguration2(UInt16[] data)
        {
            // Same order as WriteLedLoadConfiguration: the local second block is loaded first,
            // then handed to its write operation.
            ledLoadConfig2.Initialize(data);
            var op = OperationFactory.CreateLedLoadConfigWriteOperation2(serialPort, slaveID, this.ledLoadConfig2);
            op.Operate();
        }
        public void WriteLedLoadConfiguration4(UInt16[] data)
        {
            ledLoadConfig4.Initialize(data);
            var op = OperationFactory.CreateLedLoadConfigWriteOperation4(serialPort, slaveID, this.ledLoadConfig4);
            op.Operate();
        }
        public void WriteLedLoadConfiguration3(UInt16[] data)
        {
            ledLoadConfig3.Initialize(data);
            var writeLoadConfigOperation = OperationFactory.CreateLedLoadConfigWriteOperation3(serialPort, slaveID, this.ledLoadConfig3);
            writeLoadConfigOperation.Operate();
        }
        /// <summary>
        /// 通过手动模式控制负载。
        /// </summary>
        /// <param name="turnOnLoad"><c>true</c>开负载，<c>false</c>关负载。</param>
        public void WriteLoadManuallyControl(bool turnOnLoad)
        {
            // Sends only the on/off flag and leaves loadConfig untouched, so IsManuallyControl
            // does not change here.
            var loadControlOperation = OperationFactory.CreateLoadControlOperation(serialPort, slaveID, turnOnLoad);
            loadControlOperation.Operate();
        }
        /// <summary>
        /// 读取控制器状态数据。
        /// </summary>
        public void ReadDeviceStatus()
        {
            var readOperation = OperationFactory.CreateDeviceStatusReadOperation(serialPort, slaveID);
            this.deviceStatus.Initialize(readOperation.Operate());
        }
        /// <summary>
        /// 读取实时数据（测量数据）。
        /// </summary>
        public void ReadRealTimeData()
        {
            //读取实时数据。
            var realTimeOperation = OperationFactory.CreateRealTimeDataReadOperation(serialPort, slaveID);
            this.realTimeData.Initialize(realTimeOperation.Operate());
        }
        /// <summary>
        /// 读取统计数据。
        /// </summary>
        public void ReadStatisticsData()
        {
            var statisticsOperation = OperationFactory.CreateStatisticsDataReadOperation(serialPort, slaveID);
            this.statisticsData.Initialize(statisticsOperation.Operate());
        }
        /// <summary>
        /// 读取电池额定参数数据。
        /// </summary>
        public void ReadBatRateParameter()
        {
            var batRatedOperation = OperationFactory.CreateBatRatedParameterReadOperation(serialPort, slaveID);
            this.batRatedParamter.Initialize(batRatedOperation.Operate());
        }
        /// <summary>
        /// 读取控制参数数据。
        /// </summary>
        public void ReadControlParameter()
        {
            var ctrlParamOperation = OperationFactory.CreateControlParameterReadOperation(serialPort, slaveID);
            // Control parameter blocks 1 and 3 follow this same read pattern, each with its own
            // operation and data object.
            this.controlParameter.Initialize(ctrlParamOperation.Operate());
        }
        /// <summary>
        /// 读取控制参数数据3。
        /// </summary>
        public void ReadControlParameter3()
        {
            var ctrlParamOperation = OperationFactory.CreateControlParameterReadOperation3(serialPort, slaveID);
            this.controlParameter3.Initialize(ctrlParamOperation.Operate());
        }
        /// <summary>
        /// 写入控制参数数据。
        /// </summary>
        /// <param name="data">负载控制参数的数据数组。</param>
        public void WriteControlParameter(UInt16[] data)
        {
            controlParameter.Initialize(data);
            var writeCtrlParamOperation = OperationFactory.CreateControlParameterWriteOperation(serialPort, slaveID, this.controlParameter);
            writeCtrlParamOperation.Operate();
        }
        /// <summary>
        /// 写入控制参数数据3。
        /// </summary>
        /// <param name="data">负载控制参数的数据数组3。</param>
        public void WriteControlParameter3(UInt16[] data)
        {
            controlParameter3.Initialize(data);
            var writeCtrlParamOperation = OperationFactory.CreateControlParameterWriteOperation3(serialPort, slaveID, this.controlParameter3);
            writeCtrlParamOperation.Operate();
        }
        /// <summary>
        /// 读取控制参数数据1。
        /// </summary>
        public void ReadControlParameter1()
        {
            var ctrlParamOperation = OperationFactory.CreateControlParameterReadOperation1(serialPort, slaveID);
            this.controlParameter1.Initialize(ctrlParamOperation.Operate());
        }
        /// <summary>
        /// 写入控制参数数据1。
        /// </summary>
        /// <param name="data">负载控制参数的数据数组1。</param>
        public void WriteControlParameter1(UInt16[] data)
        {
            controlParameter1.Initialize(data);
            var writeCtrlParamOperation = OperationFactory.CreateControlParameterWriteOperation1(serialPort, slaveID, this.controlParameter1);
            writeCtrlParamOperation.Operate();
        }
        /// <summary>
        /// 读取设备参数数据。
        /// </summary>
        public void ReadDeviceParameter(int liBattery)
        {
            // liBattery is passed to the factory unchanged and is not stored, so each read and
            // write call supplies it on its own.
            var deviceParamOperation = OperationFactory.CreateDeviceParameterReadOperation(serialPort, slaveID, liBattery);
            this.deviceParameter.Initialize(deviceParamOperation.Operate());
        }
        /// <summary>
        /// 写入设备参数数据。
        /// </summary>
        /// <param name="data">设备参数的数据数组。</param>
        public void WriteDeviceParameter(UInt16[] data, int liBattery)
        {
            deviceParameter.Initialize(data);
            var writeDeviceParamOperation = OperationFactory.CreateDeviceParameterWriteOperation(serialPort, slaveID, this.deviceParameter, liBattery);
            writeDeviceParamOperation.Operate();
        }
        /// <summary>
        /// 清除统计数据。
        /// </summary>
        public void ClearStatisticsData()
        {
            // Sends the clear command only; statisticsData keeps its last values until
            // ReadStatisticsData runs again.
            var clearDataOperation = OperationFactory.CreateClearStatisticsOperation(serialPort, slaveID);
            clearDataOperation.Operate();
        }
        /// <summary>
        /// 进入根菜单。
        /// </summary>
        public void LogInRoot(string password)
        {
            // The password goes straight to the operation; this model neither checks nor keeps it.
            var logInOperation = OperationFactory.CreateLogInRootOperation(serialPort, slaveID, password);
            logInOperation.Operate();
        }
        /// <summary>
        /// 退出根菜单。
        /// </summary>
        public void LogOutRoot(string password)
        {
            var logOutOperation = OperationFactory.CreateLogOutRootOperation(serialPort, slaveID, password);
            logOutOperation.Operate();
        }
        /// <summary>
        /// 恢复出厂设置。
        /// </summary>
        public void RestoreDefault()
        {
            var restoreOperation = OperationFactory.CreateRestoreDefaultOperation(serialPort, slaveID);
            // No local data object is reset here; every block keeps its last values until it is
            // read again.
            restoreOperation.Operate();
        }
        /// <summary>
        /// 进入或退出测试模式。
        /// </summary>
        /// <param name="enterTestMode"><c>true</c>进入测试模式，<c>false</c>退出测试模式。</param>
        public void SetTestMode(bool enterTestMode)
        {
            var testModeOperation = OperationFactory.CreateTestModeOperation(serialPort, slaveID, enterTestMode);
            testModeOperation.Operate();
        }
        /// <summary>
        /// 测试负载。
        /// </summary>
        /// <param name="loadOn"><c>true</c>开负载，<c>false</c>关负载。</param>
        public void TestLoad(bool loadOn)
        {
            var loadTestOperation = OperationFactory.CreateLoadTestOperation(serialPort, slaveID, loadOn);
            loadTestOperation.Operate();
        }
        /// <summary>
        /// 读取设备电压等级。
        /// </summary>
        public int ReadDeviceVoltageLevel()
        {
            var operation = OperationFactory.CreateDeviceVoltageLevelReadOperation(serialPort, slaveID);
            // The operation already turns register 0x311D into the level (value / 1200 - 1).
            return operation.Operate()[0];
        }
        /// <summary>
        /// 重置串口操作。
        /// </summary>
        /// <param name="portName">要重置的串口名。</param>
        public void ResetProcess(string portName)
        {
            // With a null port the call does nothing.
            if(serialPort != null)
            {
    //更新串口。
                if (serialPort.PortName == portName && !processor.IsNew)
                {
                    // A new processor is built only when portName names this model's port and the
                    // current processor's IsNew is false. This model then holds no reference to
                    // the old one.
                    processor = new ModbusOperationProcessor(serialPort, this);
                    // The new processor is started here, whereas the constructor only creates one
                    // without calling StartProcess.
                    processor.StartProcess();
                }

            }
            
        }
        /// <summary>
        /// 设置操作状态。
        /// </summary>
        /// <param name="status">操作状态。</param>
        public void SetOperationStatus(string status, bool isError)
        {
            string formatStatus = null;
            // A null status stays null and is passed on without the prefix; otherwise the station
            // name is prepended, e.g. station A and status X give "A: X".
            if (status != null)
            {
                formatStatus = this.stationName + ": " + status;
            }

            // The flag is converted with bool.ToString, so the second element is "True" or
            // "False".
            operationStatus.Initialize(new string[] { formatStatus, isError.ToString() });
        }
    }
}
