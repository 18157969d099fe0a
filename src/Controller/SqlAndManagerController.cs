/*在观察者模式中引入此处所用到的Controller类主要是绑定了M 使M与V解耦合*/
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using SolarStationMonitor.Model;
using SolarStationMonitor.View;
using SolarStationMonitor.View.Frame;
using SolarStationMonitor.View.UserControls;
using SolarStationMonitor.Model.Data.SqlDatas;
using SolarStationMonitor.MultiLanguage;
using System.IO.Ports;
using System.Data;
using GlobalManager = SolarStationMonitor.Model.GlobalManager;
using IView = SolarStationMonitor.View.IView;

namespace SolarStationMonitor.Controller
{
    /// <summary>
    /// Controller that keeps one current station model, stationModel, which most requests read or
    /// replace. SetModel points it at a registered station, and RequestAddStation points it at a
    /// fresh one. The observer methods attach views to the parts of whichever model it holds at the
    /// time. Registered stations live in GlobalManager.StationInfoManager and StationDataManager,
    /// keyed by station name, and the two are added and removed together.
    /// </summary>
    class SqlAndManagerController : ISqlAndManagerController
    {
        /// <summary>
        /// Station the requests act on. SetModel, RequestViewStation and every maintenance-record
        /// method overwrite it, so a station-information view must be removed as an observer while
        /// this still holds the model it was added to.
        /// </summary>
        private IStationInfoModel stationModel;
        //设置当前界面选中的站名字符串
        private string selectedStation;
        public string SelectedStation
        {
            set { selectedStation = value; }
            get { return selectedStation; }
        }

        /// <summary>
        /// Access database in the application's startup folder; RequestRemoveStation opens it
        /// through the Jet OLE DB provider to drop a station's table.
        /// </summary>
        private string dbPath = System.Windows.Forms.Application.StartupPath + "\\RealTimeDB.mdb";
        public SqlAndManagerController()
        {
            // Starts with an empty, unregistered model so stationModel is not null before the
            // first SetModel call.
            stationModel=ModelFactory.CreateStationInfoModel();
        }
        //添加单个站的两个Model
        public bool RequestAddStation(IView view)
        {
            // A new model is made on every call, so the added station never shares an instance
            // with one already registered. It is filled from the form before its name is checked,
            // because the name comes from the form.
            stationModel = ModelFactory.CreateStationInfoModel();
            UpdateStationModel(view);
            IStationDataModel model=ModelFactory.CreateStationDataModel(stationModel);
            // A non-null lookup means the name is taken. A message is shown, false is returned and
            // neither manager changes, though stationModel now holds the unregistered new model.
            if (GlobalManager.StationInfoManager.Default[stationModel.StationName] != null)
            {
                MessageBox.Show(MultiLanguageBunble.GetString("StationExsisted"));
                return false;
            }
            // Both managers receive their model only after the duplicate check, so they stay in
            // step.
            GlobalManager.StationDataManager.Default.Add(model);
            GlobalManager.StationInfoManager.Default.Add(stationModel);
            return true;
        }

        //将修改StationInformation类型的通用方法
        private string[] TransferArray(string[] array)
        {
            // Puts the current station name in front of the form's values, so each part's
            // Initialize receives the name as element 0. For example, name StationA and values
            // {"12","24"} give {"StationA","12","24"}.
            List<string> lst = new List<string>();
            lst.Add(stationModel.StationName);
            lst.AddRange(array);
            return lst.ToArray();
        }

        #region 修改StationInformation
        /*将StationInformationForm中修改的基本信息 储能系统 蓄电池 光伏组件
         　控制器信息 以及图片都改变到StationInfoModel中来
         */

        private void UpdateStationModel(IView view)
        {
            // The view must be a StationInformationForm; any other type gives null here, and the
            // next line throws.
            StationInformationForm stationView = view as StationInformationForm;
            // The basic values go in unchanged, while the four parts below get
            // stationModel.StationName prepended as it stands after this line, so StationBasicInfo
            // is initialized first.
            stationModel.StationBasicInfo.Initialize(stationView.BasicInfoView.WriteOperationArray);
            stationModel.BatteryInfo.Initialize(TransferArray(stationView.BatInfoVIew.WriteOperationArray));
            stationModel.PVArrayInfo.Initialize(TransferArray(stationView.PVArrayInfoView.WriteOperationArray));
            stationModel.ControllerInfo.Initialize(TransferArray(stationView.ControllerInfoView.WriteOperationArray));
            stationModel.StationPictures.Initialize(TransferArray(stationView.PicturesView.WriteOperationArray));
        }
        #endregion

        #region StInfoView
        //根据传来的站名设置stInfoView页面
        public void RequestViewStation(string stationName)
        {
            // Makes the named station current, then notifies every observer of its five parts so
            // the information views redraw from it.
            SetModel(stationName);
            stationModel.StationBasicInfo.NotifyObserver();
            stationModel.StationPictures.NotifyObserver();
            stationModel.ControllerInfo.NotifyObserver();
            stationModel.BatteryInfo.NotifyObserver();
            stationModel.PVArrayInfo.NotifyObserver();
        }
        #endregion

        #region StationTreeControl与相关
        //删除两个Model和数据库表
        public void RequestRemoveStation(string stationName)
        {
            // Both models are looked up before removal because stInfo supplies the port, name and
            // controller ID of the table dropped below.
            IStationInfoModel stInfo = GlobalManager.StationInfoManager.Default[stationName];
            IStationDataModel stData=GlobalManager.StationDataManager.Default[stationName];
            try
            {
                GlobalManager.StationInfoManager.Default.Remove(stInfo);
                GlobalManager.StationDataManager.Default.Remove(stData);
            }
            catch (Exception ex)
            {
                // A failed removal is shown to the user, yet the table drop below is still tried.
                ExceptionHandler(ex);
            }
            // Any failure in this block is caught and ignored, such as a table that does not exist
            // or a null stInfo.
            try
            {
                // The table name is the port, station name and controller ID joined, so COM3,
                // StationA and 5 give COM3StationA5. Any ] in it is doubled so the bracketed name
                // stays one identifier.
                string tableName = stInfo.PortName + stInfo.StationName + stInfo.ControllerID;
                string connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data source='" + dbPath + "'";
                string sql = "drop table [" + tableName.Replace("]", "]]") + "]";
                using (OleDbConnection oconn = new OleDbConnection(connStr))
                {
                    oconn.Open();
                    OleDbCommand ocomm = new OleDbCommand(sql, oconn);
                    ocomm.ExecuteNonQuery();
                    oconn.Close();
                }
            }
            catch
            {
            }
        }
        //修改Model 基于Delete Add来修改 StationName相同时直接使用修改方法
        public void RequestUpdateStation(IView view)
        {
            // stationModel must already be the station being edited (set by RequestViewStation or
            // SetModel), since the port and controller ID comparisons below read it.
            StationInformationForm stationView = view as StationInformationForm;
            try
            {
                // The name is unchanged. Element 6 of the controller view's values is compared
                // with the current port, element 1 of the basic values with the ID. On the same
                // port and ID the models are updated in place. Otherwise the station is removed and
                // added again, because its tree node and table name depend on the port, and its
                // table name on the ID (the removal drops the old table).
                if (stationView.StationName == stationView.BasicInfoView.WriteOperationArray[0])
                {
                    if (stationModel.PortName == stationView.ControllerInfoView.WriteOperationArray[6]
                        && stationModel.ControllerID.ToString() == stationView.BasicInfoView.WriteOperationArray[1])
                    {
                        UpdateStationModel(view);
                        GlobalManager.StationDataManager.Default.Update(ModelFactory.CreateStationDataModel(stationModel));
                        GlobalManager.StationInfoManager.Default.Update(stationModel);
                    }
                    else
                    {
                        RequestRemoveStation(stationModel.StationName);
                        UpdateStationModel(view);
                        RequestAddStation(view);
                    }
                    MessageBox.Show(MultiLanguageBunble.GetString("UpdateSuccessfully"));
                    return;
                }

                // The name changed, so the new station is added first and the old one is removed
                // only when that add succeeds; a clash with an existing name leaves the old
                // station in place. RequestAddStation has made stationModel the new model, so the
                // form is then given the new name.
                if (RequestAddStation(view))
                {
                    RequestRemoveStation(stationView.StationName);
                    stationView.StationName = stationModel.StationName;
                    MessageBox.Show(MultiLanguageBunble.GetString("UpdateSuccessfully"));
                }
            }
            catch (Exception ex)
            {
                // An exception in either path is only shown in a message box, and steps already
                // done are not undone.
                ExceptionHandler(ex);
            }
        }
        //属性组件初始化
        public void RuquestInitializeStationTree(IView stationTreeView)
        {
            // Port nodes are added before station nodes, and each station node is given its port
            // name.
            StationTreeControl stationTree = stationTreeView as StationTreeControl;
            SerialPort[] serialPorts = GlobalManager.SerialPortManager.Default.SerialPorts;
            foreach (SerialPort port in serialPorts)
            {
                stationTree.AddPortNameNode(port.PortName);
            }
            IStationInfoModel[] stationInfos = GlobalManager.StationInfoManager.Default.Stations;
            foreach (IStationInfoModel info in stationInfos)
            {
                string portName = GlobalManager.StationInfoManager.Default[info.StationName].PortName;
                stationTree.AddStationNode(info.StationName, portName);
            }
        }
        #endregion

        #region 维修记录

        //读取维修记录
        public MaintenanceRecordData[] RequestReadMaintenanceRecords(string stationName)
        {
            // Each record request first makes the named station current, so it also changes which
            // model later requests and observer calls use.
            SetModel(stationName);
            return stationModel.ReadMaintenanceRecords();
        }
        //添加维修记录
        public int RequestAddMaintenanceRecord(string stationName, string recordDescription)
        {
            SetModel(stationName);
            // Returns the value from AddMaintenanceRecord unchanged.
            return stationModel.AddMaintenanceRecord(recordDescription);
        }
        //删除指定的维修记录
        public void RequestDeleteMaintenanceRecord(string stationName, string recordNum)
        {
            SetModel(stationName);
            stationModel.DeleteMaintenanceRecord(recordNum);
        }

        #endregion

        #region 管理添加的观察者
        public void RequestAddObserver(IView view)
        {
            // Station-information views attach to parts of the current stationModel, and the
            // battery and controller views also watch basic info. The tree and monitoring controls
            // attach to the global station list and serial port data instead, so they do not
            // depend on the current station. A view of any other type is not attached.
            if (view is StInfoBasicView)
            {
                stationModel.StationBasicInfo.AddObserver(view);
            }
            else if (view is StInfoBatteryView)
            {
                stationModel.StationBasicInfo.AddObserver(view);
                stationModel.BatteryInfo.AddObserver(view);
            }
            else if (view is StInfoControllerView)
            {
                stationModel.StationBasicInfo.AddObserver(view);
                stationModel.ControllerInfo.AddObserver(view);
            }
            else if (view is StInfoPVArrayView)
            {
                stationModel.PVArrayInfo.AddObserver(view);
            }
            else if (view is StInfoPicturesView)
            {
                stationModel.StationPictures.AddObserver(view);
            }
            else if (view is StationTreeControl)
            {
                GlobalManager.StationInfoManager.Default.Data.AddObserver(view);
                GlobalManager.SerialPortManager.Default.Data.AddObserver(view);
            }
            else if (view is RealTimeMonitoringControl)
            {
                GlobalManager.StationInfoManager.Default.Data.AddObserver(view);
                GlobalManager.SerialPortManager.Default.Data.AddObserver(view);
            }
            else if (view is GlobalMonitoringControl)
            {
                GlobalManager.StationInfoManager.Default.Data.AddObserver(view);
                GlobalManager.SerialPortManager.Default.Data.AddObserver(view);
            }
            else if (view is RunningStatusControl)
            {
                GlobalManager.StationInfoManager.Default.Data.AddObserver(view);
                GlobalManager.SerialPortManager.Default.Data.AddObserver(view);
            }
        }

        public void RequestRemoveObserver(IView view)
        {
            // Mirrors RequestAddObserver type for type. For station-information views it detaches
            // from the current stationModel, which must be the model they were added to.
            if (view is StInfoBasicView)
            {
                stationModel.StationBasicInfo.RemoveObserver(view);
            }
            else if (view is StInfoBatteryView)
            {
                stationModel.StationBasicInfo.RemoveObserver(view);
                stationModel.BatteryInfo.RemoveObserver(view);
            }
            else if (view is StInfoControllerView)
            {
                stationModel.StationBasicInfo.RemoveObserver(view);
                stationModel.ControllerInfo.RemoveObserver(view);
            }
            else if (view is StInfoPVArrayView)
            {
                stationModel.PVArrayInfo.RemoveObserver(view);
            }
            else if (view is StInfoPicturesView)
            {
                stationModel.StationPictures.RemoveObserver(view);
            }
            else if (view is StationTreeControl)
            {
                GlobalManager.StationInfoManager.Default.Data.RemoveObserver(view);
                GlobalManager.SerialPortManager.Default.Data.RemoveObserver(view);
            }
            else if (view is RealTimeMonitoringControl)
            {
                GlobalManager.StationInfoManager.Default.Data.RemoveObserver(view);
                GlobalManager.SerialPortManager.Default.Data.RemoveObserver(view);
            }
            else if (view is GlobalMonitoringControl)
            {
                GlobalManager.StationInfoManager.Default.Data.RemoveObserver(view);
                GlobalManager.SerialPortManager.Default.Data.RemoveObserver(view);
            }
            else if (view is RunningStatusControl)
            {
                GlobalManager.StationInfoManager.Default.Data.RemoveObserver(view);
                GlobalManager.SerialPortManager.Default.Data.RemoveObserver(view);
            }
        }
        #endregion

        #region 设置当前Model
        public void SetModel(string stationName)
        {
            // Replaces the current station with the manager's entry for this name; an unknown name
            // leaves null here, as the check in RequestAddStation relies on.
            stationModel = GlobalManager.StationInfoManager.Default[stationName];
        }
        #endregion
        /// <summary>
        /// Returns one pair per registered station, name then controller ID as text, for example
        /// {"StationA","5"}.
        /// </summary>
        public List<string[]> RequestGetAllStations()
        {
            List<string[]> stationsList = new List<string[]>();
            foreach (IStationInfoModel station in GlobalManager.StationInfoManager.Default.Stations)
            {
                stationsList.Add(new string[] { station.StationName, station.ControllerID.ToString() });
            }
            return stationsList;
        }

        /// <summary>
        /// Only shows the message text; nothing is logged or rethrown.
        /// </summary>
        private void ExceptionHandler(Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }
}
