/*
 * Provides a WinForms dialog for adding, viewing or editing one solar station across station, PV
 * array, battery and controller tabs. The constructor chosen sets the mode. One argument gives an
 * empty add form. Two arguments load the named station read-only by registering five sub-views
 * with the controller and requesting the station. Three arguments re-enable those views and show
 * Update instead of Add. Add and Update validate the fields, pass the form to the controller, then
 * create or empty a table in the RealTimeDB.mdb Access file named from serial port, station name
 * and device ID.
 */
namespace SolarStationMonitor.View.Frame
{
    using SolarStationMonitor.Controller;
    using SolarStationMonitor.Model.Data;
    using SolarStationMonitor.MultiLanguage;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.IO.Ports;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// Acts both as a language observer, through ChangeLanguage, and as a view; its own UpdateView
    /// does nothing, so station data reaches the screen only through the five sub-view objects
    /// built in InitializeViews.
    /// </summary>
    internal class StationInformationForm : Form, IMultiLanguage, SolarStationMonitor.View.IView
    {
        private StInfoPicturesView pictruesView;
        private bool CheckCom;
        private StInfoControllerView ctrllerInfoView;
        private IContainer components;
        /// <summary>
        /// Controls whose Text is replaced with the bundle string for their Tag; filled by
        /// RegisterControls and must be set before SetControlText runs, or its foreach throws on
        /// null.
        /// </summary>
        private Control[] controls;
        /// <summary>
        /// Controller the form hands itself to on add and update; it also holds the sub-views as
        /// observers between AddIntoObserverList and the FormClosed handler.
        /// </summary>
        private SolarStationMonitor.Controller.ISqlAndManagerController controller;
        private StInfoPVArrayView pvArrayInfoView;

        private TabControl tabControl1;
        private TabPage stationInfoTabPage;
        private TabPage pvArraysTabPage;
        private TabPage batteryTabPage;
        private TabPage controllerTabPage;
        private Label stationNameLabel;
        private Label controllerIDLabel;
        private Label districtLabel;
        private Label locationLabel;
        private Label responsibelPersonLabel;
        private Label contactsLabel;
        private Label ratedPowerLabel;
        private Label installationTimeLabel;
        private Label ratedVoltageLabel;
        private Label batteryCapacityLabel;
        private TextBox stationNameTextBox;
        private TextBox controllerIDTextBox;
        private TextBox districtTextBox;
        private TextBox responsibelPersonTextBox;
        private TextBox locationTextBox;
        private TextBox ratedPowerTextBox;
        private TextBox contactsTextBox;
        private TextBox batteryCapacityTextBox;
        private DateTimePicker installationTimeDateTimePicker;
        private ComboBox ratedVoltageComboBox;
        private Label label1;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label remarksLabel;
        private RichTextBox stationRemarksRichTextBox;
        private Label noticeLabel;
        private Button addButton;
        private Button exitButton;
        private PictureBox stationPictureBox;
        private DataGridView parameterTableDataGridView;
        private Label parameterTabelLabel;
        private Button readParameterTableButton;
        private DataGridViewTextBoxColumn parameterColumn;
        private DataGridViewComboBoxColumn dataTypeColumn;
        private GroupBox groupBox;
        private Label pvTypeLabel;
        private Label peakPowerLabel;
        private Label arrayNumberLabel;
        private Label numOfParallelArraysLabel;
        private Label remarksLabel2;
        private Label supplierContactsLabel;
        private Label supplierNameLabel;
        private Label totalPeakPowerLabel;
        private Label specialInstructionsLabel;
        private TextBox pvSupplierContactsTextBox;
        private TextBox pvSupplierNameTextBox;
        private Label label13;
        private TextBox totalPeakPowerTextBox;
        private TextBox specialInstructionsTextBox;
        private Label label11;
        private TextBox numOfParallelArraysTextBox;
        private TextBox arrayNumTextBox;
        private Label label9;
        private TextBox peakPowerTextBox;
        private TextBox pvTypeTextBox;
        private Label remarksLabel3;
        private Label supplierContactsLabel2;
        private Label supplierNameLabel2;
        private Label numOfParallelBatteryLabel;
        private Label voltOfEachBatteryLabel;
        private Label ahOfEachBatterylabel;
        private Label specificationsLabel;
        private Label capacityLabel;
        private Label batteryTypeLabel;
        private TextBox batSupplierContactsTextBox;
        private TextBox batSupplierNameTextBox;
        private TextBox numOfParallelBatteryTextBox;
        private TextBox voltOfEachBatteryTextBox;
        private TextBox ahOfEachBatteryTextBox;
        private TextBox batteryCapacityTextBox2;
        private TextBox batSpecificationsTextBox;
        private ComboBox batteryTypeComboBox;
        private GroupBox groupBox1;
        private PictureBox pvPictureBox;
        private GroupBox groupBox2;
        private PictureBox batteryPictureBox;
        private GroupBox groupBox3;
        private PictureBox controllerPictureBox;
        private RichTextBox pvRemarksRichTextBox;
        private RichTextBox batteryRemarksRichTextBox;
        private Label ratedPowerLabel2;
        private Label specificationsLabel2;
        private Label monitorPeriodsLabel;
        private Label controllerIDLabel2;
        private TextBox ctrlSupplierContactsTextBox;
        private TextBox ctrlSupplierNameTextBox;
        private TextBox ctrlRatedPowerTextBox;
        private TextBox ctrlSpecificationsTextBox;
        private TextBox controllerIDTextBox2;
        private TextBox monitorPeriodsTextBox;
        private Label supplierContactsLabel3;
        private Label supplierNameLabel3;
        private CheckBox allowCommunicationCheckBox;
        private Label serialPortNameLabel;
        private ComboBox serialPortNameComboBox;
        private Label remarksLabel4;
        private RichTextBox controllerRemarksRichTextBox;
        private Button updateButton;
        /// <summary>
        /// Its checked state mirrors whether the marker XML file exists: read in the constructor,
        /// written back on Exit and again on close.
        /// </summary>
        private CheckBox AllowFormPopCheckBox;

        public StationInformationForm(SolarStationMonitor.Controller.ISqlAndManagerController controller)
        {
            // Registering here means language changes call ChangeLanguage until the FormClosed
            // handler removes the form.
            MultilanguageObserver.AddObserver(this);
            this.InitializeComponent();
            DisplayText.CreatePickerHandles(this);
            // Order matters: RegisterControls must come before SetControlText, which loops over
            // the array it builds, and InitializeViews needs the controls that InitializeComponent
            // creates.
            this.RegisterControls();
            this.SetControlText();
            // The controller field is assigned only after this, so none of the steps above may use
            // it.
            this.InitializeViews();
            this.controller = controller;

            // Lists the serial ports present now; if there are none the combo stays empty and
            // nothing is selected.
            string[] ports = SerialPort.GetPortNames();
            serialPortNameComboBox.Items.Clear();
            serialPortNameComboBox.Items.AddRange(ports);
            this.ShowAddButton(true);
            addButton.Enabled = true;
            if (serialPortNameComboBox.Items.Count != 0)
            {
                // Preselects the last name returned, e.g. ports COM1 and COM3 give index 1, COM3.
                serialPortNameComboBox.SelectedIndex = serialPortNameComboBox.Items.Count - 1;
            }
            // Index 3 is the controller tab, the fourth page added in InitializeComponent, so the
            // form opens where the serial port is chosen.
            tabControl1.SelectedIndex = 3;

            // The checkbox starts ticked only if the marker file already exists, which is the
            // state the exit and close handlers last left.
            if (File.Exists("c:/MelraRa/Test3.xml"))
            {
                AllowFormPopCheckBox.Checked = true;
            }
            else
            {
                AllowFormPopCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// View-only mode: runs the add-mode setup first, then loads the named station and locks
        /// every input.
        /// </summary>
        public StationInformationForm(SolarStationMonitor.Controller.ISqlAndManagerController controller, string stationName) : this(controller)
        {
            // The controller's model is set to this station before the views subscribe and the
            // station is requested.
            controller.SetModel(stationName);
            // The five sub-views become controller observers before RequestViewStation is called,
            // so they are subscribed when the station is requested.
            this.AddIntoObserverList();
            // Clears the last-port pick made by the base constructor.
            serialPortNameComboBox.SelectedIndex = -1;
            controller.RequestViewStation(stationName);
            // All sub-views are disabled and Add is disabled, leaving it visible but unusable;
            // Update stays hidden because the base constructor showed Add.
            this.SetViewsEnabled(false);
            addButton.Enabled = false;
        }
        /// <summary>
        /// Edit mode: loads the station as the two-argument constructor does, then re-enables the
        /// views and swaps Add for Update; the flag's value is never read.
        /// </summary>
        public StationInformationForm(SolarStationMonitor.Controller.ISqlAndManagerController controller, string stationName, bool IsUpadate)
            : this(controller, stationName)
        {
            // Keeps the name the form was opened with; updateButton_Click uses it as the model key
            // and to spot a rename.
            this.StationName = stationName;
            this.SetViewsEnabled(true);
            this.ShowAddButton(false);
        }

        /// <summary>
        /// Set only by the edit-mode constructor, so it is null in add and view modes.
        /// </summary>
        public string StationName
        {
            get;
            set;
        }

        /// <summary>
        /// Adds a new station: validation first, then the controller's add request, and only if
        /// that returns true is a data table created and the form closed.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            if (!this.ValidateInput())
            {
                return;
            }

            try
            {
                // The controller receives the whole form, whose properties further down expose the
                // five sub-views.
                if (controller.RequestAddStation(this))
                {
                    #region 添加新表
                    try
                    {
                        try
                        {
                            //创建与数据库文件的连接
                            string FilePath = System.Windows.Forms.Application.StartupPath + @"\RealTimeDB.mdb";
                            // The Jet 4.0 provider opens the .mdb in the startup folder. The table
                            // is named port + station name + device ID, e.g. COM3, Num1 and 1 give
                            // [COM3Num11], and every column is varchar(50) text.
                            string connstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data source='" + FilePath + "'";
                            OleDbConnection conn = new OleDbConnection(connstr);

                            //在数据库中创建表的Sql语句
                            string tableAddSQL =
                            "create table " + QuoteTableName(serialPortNameComboBox.Text + stationNameTextBox.Text + controllerIDTextBox.Text) +
                            @" (RecordNum varchar(50) null ,ArrayCurrent  varchar(50) null,ArrayVoltage  varchar(50) null,GenerationPower  varchar(50) null, LoadCurrent  varchar(50) null, LoadVoltage varchar(50) null ,LoadPower varchar(50) null,BatteryCurrent varchar(50) null,BatteryVoltage varchar(50) null,BatteryTemp varchar(50) null,BatterySOC varchar(50) null,BatteryMaxVol varchar(50) null,BatteryMinVol varchar(50) null,ArrayStatus varchar(50) null,BatteryStatus varchar(50) null,DeviceStatus varchar(50) null,DailyGenerated varchar(50) null,MonthlyGenerated varchar(50) null,AnualGenerated varchar(50) null,TotalGenerated varchar(50) null,DailyConsumed varchar(50) null,MonthlyConsumed varchar(50) null,AnualConsumed varchar(50) null,TotalConsumed varchar(50) null,RecordTime varchar(50) null)";

                            //创建与数据库的连接
                            using (OleDbConnection myConnection = new OleDbConnection(connstr))
                            {
                                //尝试打开数据库
                                myConnection.Open();
                                //创建执行语句的command对象
                                OleDbCommand createTableCommand = new OleDbCommand(tableAddSQL, myConnection);
                                //插入语句执行
                                createTableCommand.ExecuteNonQuery();
                                //关闭连接
                                myConnection.Close();

                                // Closing here, inside the using block, still lets the connection
                                // be disposed and the success message below be shown.
                                this.Close();
                            }
                        }
                        catch //捕获错误
                        {
                            // Any failure to open the file or create the table, including a table
                            // of that name already existing, shows this message and returns before
                            // the success message.
                            MessageBox.Show("表创建失败");
                            return;
                        }
                    }
                    catch
                    {
                        MessageBox.Show("库名已存在或者库创建失败");
                        return;
                    }
                    #endregion
                    // Reached only after the table was created; if RequestAddStation returns
                    // false, nothing is shown.
                    MessageBox.Show(MultiLanguageBunble.GetString("AddStationSuceeded"));
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Wraps a name in square brackets for Access SQL, doubling any closing bracket, e.g. a]b
        /// becomes [a]]b], so spaces or brackets typed into the station name stay inside the
        /// identifier.
        /// </summary>
        private static string QuoteTableName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Subscribes the five sub-views built in InitializeViews; called only from the view and
        /// edit constructors, while the FormClosed handler removes them in every mode.
        /// </summary>
        private void AddIntoObserverList()
        {
            controller.RequestAddObserver(this.basicInfoView);
            controller.RequestAddObserver(this.batInfoView);
            controller.RequestAddObserver(this.ctrllerInfoView);
            controller.RequestAddObserver(this.pvArrayInfoView);
            controller.RequestAddObserver(this.pictruesView);
        }
        /// <summary>
        /// Builds a port from the selected combo name followed by four fixed settings strings,
        /// handing the array to DataConverter.StringArrayToSerialPort for conversion.
        /// </summary>
        private SerialPort CreateSerialPort()
        {
            string[] portsettings = new string[] { serialPortNameComboBox.Text, "115200", "8", "1", "0" };
            return DataConverter.StringArrayToSerialPort(portsettings);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        //检查当前站点的表是否已存在
        public bool StationTableExists(OleDbConnection conn)
        {
            // Initialize a counter.
            int conunter = 0;

            // Get a DataTable with table information from the database.
            DataTable dt = conn.GetOleDbSchemaTable(
                OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });

            // Count the tables whose name matches the current station.
            if (dt != null)
            {
                // Scans every user table in the schema list and counts exact, case-sensitive
                // matches of the unbracketed name, e.g. COM3 + Num1 + 1 matches a table named
                // COM3Num11; a null schema table counts as no match.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string tableName = dt.Rows[i]["TABLE_NAME"].ToString();
                    string tableNameNow = serialPortNameComboBox.Text + stationNameTextBox.Text + controllerIDTextBox.Text;
                    if (tableName == tableNameNow)
                        conunter++;                                                    
                }
            }
            //检查表是否已经存在
            if (conunter == 0)
            {                //返回国创建新表
                // No match means the caller must create the table; one or more means it already
                // exists.
                return false;            
            }
            else
                return true;
        }
        /// <summary>
        /// Writes the pop-up choice to disk and closes; the FormClosed handler repeats the same
        /// file step, which is harmless because both check existence first.
        /// </summary>
        private void exitButton_Click(object sender, EventArgs e)
        {
            //checkbox若打勾则新开一个同名文件，否则直接删除ignore的文件。
            if (AllowFormPopCheckBox.Checked)
            {
                // Creates the file only if missing, holding just an empty Root element; an
                // existing file is left untouched.
                if (!File.Exists("c:/MelraRa/Test3.xml"))
                {
                    XmlDocument xmldoc = new XmlDocument();
                    XmlElement xmlroot = xmldoc.CreateElement("Root");
                    //create a root node.
                    xmldoc.AppendChild(xmlroot);

                    // CreateDirectory succeeds when the folder already exists, so Save has a
                    // folder to write into.
                    Directory.CreateDirectory("c:/MelraRa");
                    xmldoc.Save(@"c:/MelraRa/Test3.xml");
                }
            }
            else
            {
                // File.Delete throws when the folder is absent, so it runs only on an existing file.
                if (File.Exists("c:/MelraRa/Test3.xml"))
                    File.Delete("c:/MelraRa/Test3.xml");
            }
            this.Close();
        }
        /// <summary>
        /// Designer layout for the four tab pages and the buttons. Add and Update share one
        /// position, so ShowAddButton must keep exactly one visible. Each Tag holds the bundle key
        /// that SetControlText later turns into the control's text, replacing the English designer
        /// texts and the three designer battery types.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StationInformationForm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.stationInfoTabPage = new System.Windows.Forms.TabPage();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.stationPictureBox = new System.Windows.Forms.PictureBox();
            this.readParameterTableButton = new System.Windows.Forms.Button();
            this.parameterTabelLabel = new System.Windows.Forms.Label();
            this.parameterTableDataGridView = new System.Windows.Forms.DataGridView();
            this.parameterColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.stationRemarksRichTextBox = new System.Windows.Forms.RichTextBox();
            this.remarksLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ratedVoltageComboBox = new System.Windows.Forms.ComboBox();
            this.installationTimeDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.batteryCapacityTextBox = new System.Windows.Forms.TextBox();
            this.contactsTextBox = new System.Windows.Forms.TextBox();
            this.ratedPowerTextBox = new System.Windows.Forms.TextBox();
            this.responsibelPersonTextBox = new System.Windows.Forms.TextBox();
            this.locationTextBox = new System.Windows.Forms.TextBox();
            this.districtTextBox = new System.Windows.Forms.TextBox();
            this.controllerIDTextBox = new System.Windows.Forms.TextBox();
            this.stationNameTextBox = new System.Windows.Forms.TextBox();
            this.batteryCapacityLabel = new System.Windows.Forms.Label();
            this.ratedVoltageLabel = new System.Windows.Forms.Label();
            this.installationTimeLabel = new System.Windows.Forms.Label();
            this.ratedPowerLabel = new System.Windows.Forms.Label();
            this.contactsLabel = new System.Windows.Forms.Label();
            this.responsibelPersonLabel = new System.Windows.Forms.Label();
            this.locationLabel = new System.Windows.Forms.Label();
            this.districtLabel = new System.Windows.Forms.Label();
            this.controllerIDLabel = new System.Windows.Forms.Label();
            this.stationNameLabel = new System.Windows.Forms.Label();
            this.pvArraysTabPage = new System.Windows.Forms.TabPage();
            this.pvRemarksRichTextBox = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pvPictureBox = new System.Windows.Forms.PictureBox();
            this.pvSupplierContactsTextBox = new System.Windows.Forms.TextBox();
            this.pvSupplierNameTextBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.totalPeakPowerTextBox = new System.Windows.Forms.TextBox();
            this.specialInstructionsTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.numOfParallelArraysTextBox = new System.Windows.Forms.TextBox();
            this.arrayNumTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.peakPowerTextBox = new System.Windows.Forms.TextBox();
            this.pvTypeTextBox = new System.Windows.Forms.TextBox();
            this.remarksLabel2 = new System.Windows.Forms.Label();
            this.supplierContactsLabel = new System.Windows.Forms.Label();
            this.supplierNameLabel = new System.Windows.Forms.Label();
            this.totalPeakPowerLabel = new System.Windows.Forms.Label();
            this.specialInstructionsLabel = new System.Windows.Forms.Label();
            this.numOfParallelArraysLabel = new System.Windows.Forms.Label();
            this.arrayNumberLabel = new System.Windows.Forms.Label();
            this.peakPowerLabel = new System.Windows.Forms.Label();
            this.pvTypeLabel = new System.Windows.Forms.Label();
            this.batteryTabPage = new System.Windows.Forms.TabPage();
            this.batteryRemarksRichTextBox = new System.Windows.Forms.RichTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.batteryPictureBox = new System.Windows.Forms.PictureBox();
            this.batteryTypeComboBox = new System.Windows.Forms.ComboBox();
            this.batSupplierContactsTextBox = new System.Windows.Forms.TextBox();
            this.batSupplierNameTextBox = new System.Windows.Forms.TextBox();
            this.numOfParallelBatteryTextBox = new System.Windows.Forms.TextBox();
            this.voltOfEachBatteryTextBox = new System.Windows.Forms.TextBox();
            this.ahOfEachBatteryTextBox = new System.Windows.Forms.TextBox();
            this.batteryCapacityTextBox2 = new System.Windows.Forms.TextBox();
            this.batSpecificationsTextBox = new System.Windows.Forms.TextBox();
            this.remarksLabel3 = new System.Windows.Forms.Label();
            this.supplierContactsLabel2 = new System.Windows.Forms.Label();
            this.supplierNameLabel2 = new System.Windows.Forms.Label();
            this.numOfParallelBatteryLabel = new System.Windows.Forms.Label();
            this.voltOfEachBatteryLabel = new System.Windows.Forms.Label();
            this.ahOfEachBatterylabel = new System.Windows.Forms.Label();
            this.specificationsLabel = new System.Windows.Forms.Label();
            this.capacityLabel = new System.Windows.Forms.Label();
            this.batteryTypeLabel = new System.Windows.Forms.Label();
            this.controllerTabPage = new System.Windows.Forms.TabPage();
            this.controllerRemarksRichTextBox = new System.Windows.Forms.RichTextBox();
            this.remarksLabel4 = new System.Windows.Forms.Label();
            this.serialPortNameComboBox = new System.Windows.Forms.ComboBox();
            this.serialPortNameLabel = new System.Windows.Forms.Label();
            this.allowCommunicationCheckBox = new System.Windows.Forms.CheckBox();
            this.supplierContactsLabel3 = new System.Windows.Forms.Label();
            this.supplierNameLabel3 = new System.Windows.Forms.Label();
            this.ctrlSupplierContactsTextBox = new System.Windows.Forms.TextBox();
            this.ctrlSupplierNameTextBox = new System.Windows.Forms.TextBox();
            this.ctrlRatedPowerTextBox = new System.Windows.Forms.TextBox();
            this.ctrlSpecificationsTextBox = new System.Windows.Forms.TextBox();
            this.controllerIDTextBox2 = new System.Windows.Forms.TextBox();
            this.monitorPeriodsTextBox = new System.Windows.Forms.TextBox();
            this.ratedPowerLabel2 = new System.Windows.Forms.Label();
            this.specificationsLabel2 = new System.Windows.Forms.Label();
            this.monitorPeriodsLabel = new System.Windows.Forms.Label();
            this.controllerIDLabel2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.controllerPictureBox = new System.Windows.Forms.PictureBox();
            this.noticeLabel = new System.Windows.Forms.Label();
            this.addButton = new System.Windows.Forms.Button();
            this.exitButton = new System.Windows.Forms.Button();
            this.updateButton = new System.Windows.Forms.Button();
            this.AllowFormPopCheckBox = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.stationInfoTabPage.SuspendLayout();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stationPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parameterTableDataGridView)).BeginInit();
            this.pvArraysTabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pvPictureBox)).BeginInit();
            this.batteryTabPage.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.batteryPictureBox)).BeginInit();
            this.controllerTabPage.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controllerPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.stationInfoTabPage);
            this.tabControl1.Controls.Add(this.pvArraysTabPage);
            this.tabControl1.Controls.Add(this.batteryTabPage);
            this.tabControl1.Controls.Add(this.controllerTabPage);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(580, 414);
            this.tabControl1.TabIndex = 0;
            // 
            // stationInfoTabPage
            // 
            this.stationInfoTabPage.Controls.Add(this.groupBox);
            this.stationInfoTabPage.Controls.Add(this.readParameterTableButton);
            this.stationInfoTabPage.Controls.Add(this.parameterTabelLabel);
            this.stationInfoTabPage.Controls.Add(this.parameterTableDataGridView);
            this.stationInfoTabPage.Controls.Add(this.stationRemarksRichTextBox);
            this.stationInfoTabPage.Controls.Add(this.remarksLabel);
            this.stationInfoTabPage.Controls.Add(this.label7);
            this.stationInfoTabPage.Controls.Add(this.label6);
            this.stationInfoTabPage.Controls.Add(this.label5);
            this.stationInfoTabPage.Controls.Add(this.label4);
            this.stationInfoTabPage.Controls.Add(this.label3);
            this.stationInfoTabPage.Controls.Add(this.label2);
            this.stationInfoTabPage.Controls.Add(this.label1);
            this.stationInfoTabPage.Controls.Add(this.ratedVoltageComboBox);
            this.stationInfoTabPage.Controls.Add(this.installationTimeDateTimePicker);
            this.stationInfoTabPage.Controls.Add(this.batteryCapacityTextBox);
            this.stationInfoTabPage.Controls.Add(this.contactsTextBox);
            this.stationInfoTabPage.Controls.Add(this.ratedPowerTextBox);
            this.stationInfoTabPage.Controls.Add(this.responsibelPersonTextBox);
            this.stationInfoTabPage.Controls.Add(this.locationTextBox);
            this.stationInfoTabPage.Controls.Add(this.districtTextBox);
            this.stationInfoTabPage.Controls.Add(this.controllerIDTextBox);
            this.stationInfoTabPage.Controls.Add(this.stationNameTextBox);
            this.stationInfoTabPage.Controls.Add(this.batteryCapacityLabel);
            this.stationInfoTabPage.Controls.Add(this.ratedVoltageLabel);
            this.stationInfoTabPage.Controls.Add(this.installationTimeLabel);
            this.stationInfoTabPage.Controls.Add(this.ratedPowerLabel);
            this.stationInfoTabPage.Controls.Add(this.contactsLabel);
            this.stationInfoTabPage.Controls.Add(this.responsibelPersonLabel);
            this.stationInfoTabPage.Controls.Add(this.locationLabel);
            this.stationInfoTabPage.Controls.Add(this.districtLabel);
            this.stationInfoTabPage.Controls.Add(this.controllerIDLabel);
            this.stationInfoTabPage.Controls.Add(this.stationNameLabel);
            this.stationInfoTabPage.Location = new System.Drawing.Point(4, 22);
            this.stationInfoTabPage.Name = "stationInfoTabPage";
            this.stationInfoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.stationInfoTabPage.Size = new System.Drawing.Size(572, 388);
            this.stationInfoTabPage.TabIndex = 0;
            this.stationInfoTabPage.Tag = "StationInformation";
            this.stationInfoTabPage.Text = "Station Information";
            this.stationInfoTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.stationPictureBox);
            this.groupBox.Location = new System.Drawing.Point(383, 6);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(137, 142);
            this.groupBox.TabIndex = 38;
            this.groupBox.TabStop = false;
            // 
            // stationPictureBox
            // 
            this.stationPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stationPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("stationPictureBox.Image")));
            this.stationPictureBox.Location = new System.Drawing.Point(6, 11);
            this.stationPictureBox.Name = "stationPictureBox";
            this.stationPictureBox.Size = new System.Drawing.Size(125, 125);
            this.stationPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.stationPictureBox.TabIndex = 34;
            this.stationPictureBox.TabStop = false;
            this.stationPictureBox.Click += new System.EventHandler(this.PictureBoxClickEvent);
            // 
            // readParameterTableButton
            // 
            this.readParameterTableButton.Location = new System.Drawing.Point(374, 352);
            this.readParameterTableButton.Name = "readParameterTableButton";
            this.readParameterTableButton.Size = new System.Drawing.Size(151, 26);
            this.readParameterTableButton.TabIndex = 37;
            this.readParameterTableButton.Tag = "ReadParameterTable";
            this.readParameterTableButton.Text = "Read Parameter Table";
            this.readParameterTableButton.UseVisualStyleBackColor = true;
            this.readParameterTableButton.Visible = false;
            // 
            // parameterTabelLabel
            // 
            this.parameterTabelLabel.AutoSize = true;
            this.parameterTabelLabel.Location = new System.Drawing.Point(352, 162);
            this.parameterTabelLabel.Name = "parameterTabelLabel";
            this.parameterTabelLabel.Size = new System.Drawing.Size(95, 12);
            this.parameterTabelLabel.TabIndex = 36;
            this.parameterTabelLabel.Tag = "ParameterTable";
            this.parameterTabelLabel.Text = "Parameter Table";
            this.parameterTabelLabel.Visible = false;
            // 
            // parameterTableDataGridView
            // 
            this.parameterTableDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.parameterTableDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.parameterColumn,
            this.dataTypeColumn});
            this.parameterTableDataGridView.Location = new System.Drawing.Point(354, 182);
            this.parameterTableDataGridView.Name = "parameterTableDataGridView";
            this.parameterTableDataGridView.RowTemplate.Height = 23;
            this.parameterTableDataGridView.Size = new System.Drawing.Size(195, 167);
            this.parameterTableDataGridView.TabIndex = 35;
            this.parameterTableDataGridView.Visible = false;
            // 
            // parameterColumn
            // 
            this.parameterColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.parameterColumn.HeaderText = "Parameter";
            this.parameterColumn.Name = "parameterColumn";
            this.parameterColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.parameterColumn.Width = 65;
            // 
            // dataTypeColumn
            // 
            this.dataTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataTypeColumn.HeaderText = "Data Type";
            this.dataTypeColumn.Items.AddRange(new object[] {
            "UInt16",
            "UInt32",
            "Bool"});
            this.dataTypeColumn.Name = "dataTypeColumn";
            this.dataTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataTypeColumn.Width = 65;
            // 
            // stationRemarksRichTextBox
            // 
            this.stationRemarksRichTextBox.Location = new System.Drawing.Point(21, 308);
            this.stationRemarksRichTextBox.Name = "stationRemarksRichTextBox";
            this.stationRemarksRichTextBox.Size = new System.Drawing.Size(267, 70);
            this.stationRemarksRichTextBox.TabIndex = 10;
            this.stationRemarksRichTextBox.Text = "";
            // 
            // remarksLabel
            // 
            this.remarksLabel.AutoSize = true;
            this.remarksLabel.Location = new System.Drawing.Point(19, 290);
            this.remarksLabel.Name = "remarksLabel";
            this.remarksLabel.Size = new System.Drawing.Size(47, 12);
            this.remarksLabel.TabIndex = 32;
            this.remarksLabel.Tag = "Remarks";
            this.remarksLabel.Text = "Remarks";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(218, 237);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 31;
            this.label7.Text = "*";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(294, 210);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 30;
            this.label6.Text = "*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(294, 182);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 29;
            this.label5.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(294, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 28;
            this.label4.Text = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(294, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 27;
            this.label3.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(294, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 26;
            this.label2.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(294, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "*";
            // 
            // ratedVoltageComboBox
            // 
            this.ratedVoltageComboBox.FormattingEnabled = true;
            this.ratedVoltageComboBox.Items.AddRange(new object[] {
            "12",
            "24",
            "36",
            "48"});
            this.ratedVoltageComboBox.Location = new System.Drawing.Point(157, 234);
            this.ratedVoltageComboBox.Name = "ratedVoltageComboBox";
            this.ratedVoltageComboBox.Size = new System.Drawing.Size(55, 20);
            this.ratedVoltageComboBox.TabIndex = 8;
            this.ratedVoltageComboBox.Text = "48";
            // 
            // installationTimeDateTimePicker
            // 
            this.installationTimeDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.installationTimeDateTimePicker.Location = new System.Drawing.Point(157, 206);
            this.installationTimeDateTimePicker.Name = "installationTimeDateTimePicker";
            this.installationTimeDateTimePicker.Size = new System.Drawing.Size(131, 21);
            this.installationTimeDateTimePicker.TabIndex = 7;
            // 
            // batteryCapacityTextBox
            // 
            this.batteryCapacityTextBox.Location = new System.Drawing.Point(157, 261);
            this.batteryCapacityTextBox.Name = "batteryCapacityTextBox";
            this.batteryCapacityTextBox.Size = new System.Drawing.Size(55, 21);
            this.batteryCapacityTextBox.TabIndex = 9;
            this.batteryCapacityTextBox.Text = "2000";
            this.batteryCapacityTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // contactsTextBox
            // 
            this.contactsTextBox.Location = new System.Drawing.Point(157, 153);
            this.contactsTextBox.Name = "contactsTextBox";
            this.contactsTextBox.Size = new System.Drawing.Size(131, 21);
            this.contactsTextBox.TabIndex = 5;
            this.contactsTextBox.Text = "010";
            this.contactsTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // ratedPowerTextBox
            // 
            this.ratedPowerTextBox.Location = new System.Drawing.Point(157, 179);
            this.ratedPowerTextBox.Name = "ratedPowerTextBox";
            this.ratedPowerTextBox.Size = new System.Drawing.Size(131, 21);
            this.ratedPowerTextBox.TabIndex = 6;
            this.ratedPowerTextBox.Text = "500";
            this.ratedPowerTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // responsibelPersonTextBox
            // 
            this.responsibelPersonTextBox.Location = new System.Drawing.Point(157, 125);
            this.responsibelPersonTextBox.Name = "responsibelPersonTextBox";
            this.responsibelPersonTextBox.Size = new System.Drawing.Size(131, 21);
            this.responsibelPersonTextBox.TabIndex = 4;
            this.responsibelPersonTextBox.Text = "Alex";
            // 
            // locationTextBox
            // 
            this.locationTextBox.Location = new System.Drawing.Point(157, 98);
            this.locationTextBox.Name = "locationTextBox";
            this.locationTextBox.Size = new System.Drawing.Size(131, 21);
            this.locationTextBox.TabIndex = 3;
            this.locationTextBox.Text = "Zoo";
            // 
            // districtTextBox
            // 
            this.districtTextBox.Location = new System.Drawing.Point(157, 70);
            this.districtTextBox.Name = "districtTextBox";
            this.districtTextBox.Size = new System.Drawing.Size(131, 21);
            this.districtTextBox.TabIndex = 2;
            this.districtTextBox.Text = "China";
            // 
            // controllerIDTextBox
            // 
            this.controllerIDTextBox.Location = new System.Drawing.Point(157, 43);
            this.controllerIDTextBox.Name = "controllerIDTextBox";
            this.controllerIDTextBox.Size = new System.Drawing.Size(131, 21);
            this.controllerIDTextBox.TabIndex = 1;
            this.controllerIDTextBox.Text = "1";
            this.controllerIDTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // stationNameTextBox
            // 
            this.stationNameTextBox.Location = new System.Drawing.Point(157, 17);
            this.stationNameTextBox.Name = "stationNameTextBox";
            this.stationNameTextBox.Size = new System.Drawing.Size(131, 21);
            this.stationNameTextBox.TabIndex = 0;
            this.stationNameTextBox.Text = "Num1";
            // 
            // batteryCapacityLabel
            // 
            this.batteryCapacityLabel.AutoSize = true;
            this.batteryCapacityLabel.Location = new System.Drawing.Point(19, 264);
            this.batteryCapacityLabel.Name = "batteryCapacityLabel";
            this.batteryCapacityLabel.Size = new System.Drawing.Size(125, 12);
            this.batteryCapacityLabel.TabIndex = 9;
            this.batteryCapacityLabel.Tag = "BatteryCapacity";
            this.batteryCapacityLabel.Text = "Battery Capacity(Ah)";
            // 
            // ratedVoltageLabel
            // 
            this.ratedVoltageLabel.AutoSize = true;
            this.ratedVoltageLabel.Location = new System.Drawing.Point(19, 237);
            this.ratedVoltageLabel.Name = "ratedVoltageLabel";
            this.ratedVoltageLabel.Size = new System.Drawing.Size(101, 12);
            this.ratedVoltageLabel.TabIndex = 8;
            this.ratedVoltageLabel.Tag = "RatedVoltage";
            this.ratedVoltageLabel.Text = "Rated Voltage(V)";
            // 
            // installationTimeLabel
            // 
            this.installationTimeLabel.AutoSize = true;
            this.installationTimeLabel.Location = new System.Drawing.Point(19, 210);
            this.installationTimeLabel.Name = "installationTimeLabel";
            this.installationTimeLabel.Size = new System.Drawing.Size(107, 12);
            this.installationTimeLabel.TabIndex = 7;
            this.installationTimeLabel.Tag = "InstallationTime";
            this.installationTimeLabel.Text = "Installation Time";
            // 
            // ratedPowerLabel
            // 
            this.ratedPowerLabel.AutoSize = true;
            this.ratedPowerLabel.Location = new System.Drawing.Point(19, 183);
            this.ratedPowerLabel.Name = "ratedPowerLabel";
            this.ratedPowerLabel.Size = new System.Drawing.Size(89, 12);
            this.ratedPowerLabel.TabIndex = 6;
            this.ratedPowerLabel.Tag = "RatedPower";
            this.ratedPowerLabel.Text = "Rated Power(W)";
            // 
            // contactsLabel
            // 
            this.contactsLabel.AutoSize = true;
            this.contactsLabel.Location = new System.Drawing.Point(19, 156);
            this.contactsLabel.Name = "contactsLabel";
            this.contactsLabel.Size = new System.Drawing.Size(53, 12);
            this.contactsLabel.TabIndex = 5;
            this.contactsLabel.Tag = "Contacts";
            this.contactsLabel.Text = "Contacts";
            // 
            // responsibelPersonLabel
            // 
            this.responsibelPersonLabel.AutoSize = true;
            this.responsibelPersonLabel.Location = new System.Drawing.Point(19, 128);
            this.responsibelPersonLabel.Name = "responsibelPersonLabel";
            this.responsibelPersonLabel.Size = new System.Drawing.Size(113, 12);
            this.responsibelPersonLabel.TabIndex = 4;
            this.responsibelPersonLabel.Tag = "ResponsiblePerson";
            this.responsibelPersonLabel.Text = "Responsible Person";
            // 
            // locationLabel
            // 
            this.locationLabel.AutoSize = true;
            this.locationLabel.Location = new System.Drawing.Point(19, 101);
            this.locationLabel.Name = "locationLabel";
            this.locationLabel.Size = new System.Drawing.Size(53, 12);
            this.locationLabel.TabIndex = 3;
            this.locationLabel.Tag = "Location";
            this.locationLabel.Text = "Location";
            // 
            // districtLabel
            // 
            this.districtLabel.AutoSize = true;
            this.districtLabel.Location = new System.Drawing.Point(19, 73);
            this.districtLabel.Name = "districtLabel";
            this.districtLabel.Size = new System.Drawing.Size(53, 12);
            this.districtLabel.TabIndex = 2;
            this.districtLabel.Tag = "District";
            this.districtLabel.Text = "District";
            // 
            // controllerIDLabel
            // 
            this.controllerIDLabel.AutoSize = true;
            this.controllerIDLabel.Location = new System.Drawing.Point(19, 46);
            this.controllerIDLabel.Name = "controllerIDLabel";
            this.controllerIDLabel.Size = new System.Drawing.Size(59, 12);
            this.controllerIDLabel.TabIndex = 1;
            this.controllerIDLabel.Tag = "DeviceID";
            this.controllerIDLabel.Text = "Device ID";
            // 
            // stationNameLabel
            // 
            this.stationNameLabel.AutoSize = true;
            this.stationNameLabel.Location = new System.Drawing.Point(19, 20);
            this.stationNameLabel.Name = "stationNameLabel";
            this.stationNameLabel.Size = new System.Drawing.Size(77, 12);
            this.stationNameLabel.TabIndex = 0;
            this.stationNameLabel.Tag = "StationName";
            this.stationNameLabel.Text = "Station Name";
            // 
            // pvArraysTabPage
            // 
            this.pvArraysTabPage.Controls.Add(this.pvRemarksRichTextBox);
            this.pvArraysTabPage.Controls.Add(this.groupBox1);
            this.pvArraysTabPage.Controls.Add(this.pvSupplierContactsTextBox);
            this.pvArraysTabPage.Controls.Add(this.pvSupplierNameTextBox);
            this.pvArraysTabPage.Controls.Add(this.label13);
            this.pvArraysTabPage.Controls.Add(this.totalPeakPowerTextBox);
            this.pvArraysTabPage.Controls.Add(this.specialInstructionsTextBox);
            this.pvArraysTabPage.Controls.Add(this.label11);
            this.pvArraysTabPage.Controls.Add(this.numOfParallelArraysTextBox);
            this.pvArraysTabPage.Controls.Add(this.arrayNumTextBox);
            this.pvArraysTabPage.Controls.Add(this.label9);
            this.pvArraysTabPage.Controls.Add(this.peakPowerTextBox);
            this.pvArraysTabPage.Controls.Add(this.pvTypeTextBox);
            this.pvArraysTabPage.Controls.Add(this.remarksLabel2);
            this.pvArraysTabPage.Controls.Add(this.supplierContactsLabel);
            this.pvArraysTabPage.Controls.Add(this.supplierNameLabel);
            this.pvArraysTabPage.Controls.Add(this.totalPeakPowerLabel);
            this.pvArraysTabPage.Controls.Add(this.specialInstructionsLabel);
            this.pvArraysTabPage.Controls.Add(this.numOfParallelArraysLabel);
            this.pvArraysTabPage.Controls.Add(this.arrayNumberLabel);
            this.pvArraysTabPage.Controls.Add(this.peakPowerLabel);
            this.pvArraysTabPage.Controls.Add(this.pvTypeLabel);
            this.pvArraysTabPage.Location = new System.Drawing.Point(4, 22);
            this.pvArraysTabPage.Name = "pvArraysTabPage";
            this.pvArraysTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.pvArraysTabPage.Size = new System.Drawing.Size(572, 388);
            this.pvArraysTabPage.TabIndex = 1;
            this.pvArraysTabPage.Tag = "PVArrays";
            this.pvArraysTabPage.Text = "PV Arrays";
            this.pvArraysTabPage.UseVisualStyleBackColor = true;
            // 
            // pvRemarksRichTextBox
            // 
            this.pvRemarksRichTextBox.Location = new System.Drawing.Point(21, 260);
            this.pvRemarksRichTextBox.Name = "pvRemarksRichTextBox";
            this.pvRemarksRichTextBox.Size = new System.Drawing.Size(320, 70);
            this.pvRemarksRichTextBox.TabIndex = 7;
            this.pvRemarksRichTextBox.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pvPictureBox);
            this.groupBox1.Location = new System.Drawing.Point(383, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(137, 142);
            this.groupBox1.TabIndex = 59;
            this.groupBox1.TabStop = false;
            // 
            // pvPictureBox
            // 
            this.pvPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pvPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pvPictureBox.Image")));
            this.pvPictureBox.Location = new System.Drawing.Point(6, 11);
            this.pvPictureBox.Name = "pvPictureBox";
            this.pvPictureBox.Size = new System.Drawing.Size(125, 125);
            this.pvPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pvPictureBox.TabIndex = 34;
            this.pvPictureBox.TabStop = false;
            this.pvPictureBox.Click += new System.EventHandler(this.PictureBoxClickEvent);
            // 
            // pvSupplierContactsTextBox
            // 
            this.pvSupplierContactsTextBox.Location = new System.Drawing.Point(210, 207);
            this.pvSupplierContactsTextBox.Name = "pvSupplierContactsTextBox";
            this.pvSupplierContactsTextBox.Size = new System.Drawing.Size(131, 21);
            this.pvSupplierContactsTextBox.TabIndex = 6;
            this.pvSupplierContactsTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // pvSupplierNameTextBox
            // 
            this.pvSupplierNameTextBox.Location = new System.Drawing.Point(210, 180);
            this.pvSupplierNameTextBox.Name = "pvSupplierNameTextBox";
            this.pvSupplierNameTextBox.Size = new System.Drawing.Size(131, 21);
            this.pvSupplierNameTextBox.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(347, 156);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 12);
            this.label13.TabIndex = 55;
            this.label13.Text = "*";
            // 
            // totalPeakPowerTextBox
            // 
            this.totalPeakPowerTextBox.Location = new System.Drawing.Point(210, 153);
            this.totalPeakPowerTextBox.Name = "totalPeakPowerTextBox";
            this.totalPeakPowerTextBox.Size = new System.Drawing.Size(131, 21);
            this.totalPeakPowerTextBox.TabIndex = 4;
            this.totalPeakPowerTextBox.Text = "500";
            this.totalPeakPowerTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // specialInstructionsTextBox
            // 
            this.specialInstructionsTextBox.Location = new System.Drawing.Point(210, 124);
            this.specialInstructionsTextBox.Name = "specialInstructionsTextBox";
            this.specialInstructionsTextBox.Size = new System.Drawing.Size(131, 21);
            this.specialInstructionsTextBox.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(347, 101);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 12);
            this.label11.TabIndex = 51;
            this.label11.Text = "*";
            // 
            // numOfParallelArraysTextBox
            // 
            this.numOfParallelArraysTextBox.Location = new System.Drawing.Point(210, 98);
            this.numOfParallelArraysTextBox.Name = "numOfParallelArraysTextBox";
            this.numOfParallelArraysTextBox.Size = new System.Drawing.Size(131, 21);
            this.numOfParallelArraysTextBox.TabIndex = 2;
            this.numOfParallelArraysTextBox.Text = "5";
            this.numOfParallelArraysTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // arrayNumTextBox
            // 
            this.arrayNumTextBox.Enabled = false;
            this.arrayNumTextBox.Location = new System.Drawing.Point(210, 70);
            this.arrayNumTextBox.Name = "arrayNumTextBox";
            this.arrayNumTextBox.ReadOnly = true;
            this.arrayNumTextBox.Size = new System.Drawing.Size(131, 21);
            this.arrayNumTextBox.TabIndex = 46;
            this.arrayNumTextBox.Text = "1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(347, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 47;
            this.label9.Text = "*";
            // 
            // peakPowerTextBox
            // 
            this.peakPowerTextBox.Location = new System.Drawing.Point(210, 43);
            this.peakPowerTextBox.Name = "peakPowerTextBox";
            this.peakPowerTextBox.Size = new System.Drawing.Size(131, 21);
            this.peakPowerTextBox.TabIndex = 1;
            this.peakPowerTextBox.Text = "100";
            this.peakPowerTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // pvTypeTextBox
            // 
            this.pvTypeTextBox.Location = new System.Drawing.Point(210, 17);
            this.pvTypeTextBox.Name = "pvTypeTextBox";
            this.pvTypeTextBox.Size = new System.Drawing.Size(131, 21);
            this.pvTypeTextBox.TabIndex = 0;
            // 
            // remarksLabel2
            // 
            this.remarksLabel2.AutoSize = true;
            this.remarksLabel2.Location = new System.Drawing.Point(19, 236);
            this.remarksLabel2.Name = "remarksLabel2";
            this.remarksLabel2.Size = new System.Drawing.Size(47, 12);
            this.remarksLabel2.TabIndex = 43;
            this.remarksLabel2.Tag = "Remarks";
            this.remarksLabel2.Text = "Remarks";
            // 
            // supplierContactsLabel
            // 
            this.supplierContactsLabel.AutoSize = true;
            this.supplierContactsLabel.Location = new System.Drawing.Point(19, 210);
            this.supplierContactsLabel.Name = "supplierContactsLabel";
            this.supplierContactsLabel.Size = new System.Drawing.Size(107, 12);
            this.supplierContactsLabel.TabIndex = 41;
            this.supplierContactsLabel.Tag = "SupplierContacts";
            this.supplierContactsLabel.Text = "Supplier Contacts";
            // 
            // supplierNameLabel
            // 
            this.supplierNameLabel.AutoSize = true;
            this.supplierNameLabel.Location = new System.Drawing.Point(19, 183);
            this.supplierNameLabel.Name = "supplierNameLabel";
            this.supplierNameLabel.Size = new System.Drawing.Size(83, 12);
            this.supplierNameLabel.TabIndex = 40;
            this.supplierNameLabel.Tag = "SupplierName";
            this.supplierNameLabel.Text = "Supplier Name";
            // 
            // totalPeakPowerLabel
            // 
            this.totalPeakPowerLabel.AutoSize = true;
            this.totalPeakPowerLabel.Location = new System.Drawing.Point(19, 156);
            this.totalPeakPowerLabel.Name = "totalPeakPowerLabel";
            this.totalPeakPowerLabel.Size = new System.Drawing.Size(119, 12);
            this.totalPeakPowerLabel.TabIndex = 39;
            this.totalPeakPowerLabel.Tag = "TotalPeakPower";
            this.totalPeakPowerLabel.Text = "Total Peak Power(W)";
            // 
            // specialInstructionsLabel
            // 
            this.specialInstructionsLabel.AutoSize = true;
            this.specialInstructionsLabel.Location = new System.Drawing.Point(19, 127);
            this.specialInstructionsLabel.Name = "specialInstructionsLabel";
            this.specialInstructionsLabel.Size = new System.Drawing.Size(125, 12);
            this.specialInstructionsLabel.TabIndex = 37;
            this.specialInstructionsLabel.Tag = "SpecialInstructions";
            this.specialInstructionsLabel.Text = "Special Instructions";
            // 
            // numOfParallelArraysLabel
            // 
            this.numOfParallelArraysLabel.AutoSize = true;
            this.numOfParallelArraysLabel.Location = new System.Drawing.Point(19, 101);
            this.numOfParallelArraysLabel.Name = "numOfParallelArraysLabel";
            this.numOfParallelArraysLabel.Size = new System.Drawing.Size(155, 12);
            this.numOfParallelArraysLabel.TabIndex = 3;
            this.numOfParallelArraysLabel.Tag = "NumberOfParallelArrays";
            this.numOfParallelArraysLabel.Text = "Number Of Parallel Arrays";
            // 
            // arrayNumberLabel
            // 
            this.arrayNumberLabel.AutoSize = true;
            this.arrayNumberLabel.Location = new System.Drawing.Point(19, 73);
            this.arrayNumberLabel.Name = "arrayNumberLabel";
            this.arrayNumberLabel.Size = new System.Drawing.Size(77, 12);
            this.arrayNumberLabel.TabIndex = 2;
            this.arrayNumberLabel.Tag = "ArrayNumber";
            this.arrayNumberLabel.Text = "Array Number";
            // 
            // peakPowerLabel
            // 
            this.peakPowerLabel.AutoSize = true;
            this.peakPowerLabel.Location = new System.Drawing.Point(19, 46);
            this.peakPowerLabel.Name = "peakPowerLabel";
            this.peakPowerLabel.Size = new System.Drawing.Size(83, 12);
            this.peakPowerLabel.TabIndex = 1;
            this.peakPowerLabel.Tag = "PeakPower";
            this.peakPowerLabel.Text = "Peak Power(W)";
            // 
            // pvTypeLabel
            // 
            this.pvTypeLabel.AutoSize = true;
            this.pvTypeLabel.Location = new System.Drawing.Point(19, 20);
            this.pvTypeLabel.Name = "pvTypeLabel";
            this.pvTypeLabel.Size = new System.Drawing.Size(47, 12);
            this.pvTypeLabel.TabIndex = 0;
            this.pvTypeLabel.Tag = "PVType";
            this.pvTypeLabel.Text = "PV Type";
            // 
            // batteryTabPage
            // 
            this.batteryTabPage.Controls.Add(this.batteryRemarksRichTextBox);
            this.batteryTabPage.Controls.Add(this.groupBox2);
            this.batteryTabPage.Controls.Add(this.batteryTypeComboBox);
            this.batteryTabPage.Controls.Add(this.batSupplierContactsTextBox);
            this.batteryTabPage.Controls.Add(this.batSupplierNameTextBox);
            this.batteryTabPage.Controls.Add(this.numOfParallelBatteryTextBox);
            this.batteryTabPage.Controls.Add(this.voltOfEachBatteryTextBox);
            this.batteryTabPage.Controls.Add(this.ahOfEachBatteryTextBox);
            this.batteryTabPage.Controls.Add(this.batteryCapacityTextBox2);
            this.batteryTabPage.Controls.Add(this.batSpecificationsTextBox);
            this.batteryTabPage.Controls.Add(this.remarksLabel3);
            this.batteryTabPage.Controls.Add(this.supplierContactsLabel2);
            this.batteryTabPage.Controls.Add(this.supplierNameLabel2);
            this.batteryTabPage.Controls.Add(this.numOfParallelBatteryLabel);
            this.batteryTabPage.Controls.Add(this.voltOfEachBatteryLabel);
            this.batteryTabPage.Controls.Add(this.ahOfEachBatterylabel);
            this.batteryTabPage.Controls.Add(this.specificationsLabel);
            this.batteryTabPage.Controls.Add(this.capacityLabel);
            this.batteryTabPage.Controls.Add(this.batteryTypeLabel);
            this.batteryTabPage.Location = new System.Drawing.Point(4, 22);
            this.batteryTabPage.Name = "batteryTabPage";
            this.batteryTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.batteryTabPage.Size = new System.Drawing.Size(572, 388);
            this.batteryTabPage.TabIndex = 2;
            this.batteryTabPage.Tag = "Battery";
            this.batteryTabPage.Text = "Battery";
            this.batteryTabPage.UseVisualStyleBackColor = true;
            // 
            // batteryRemarksRichTextBox
            // 
            this.batteryRemarksRichTextBox.Location = new System.Drawing.Point(21, 260);
            this.batteryRemarksRichTextBox.Name = "batteryRemarksRichTextBox";
            this.batteryRemarksRichTextBox.Size = new System.Drawing.Size(331, 70);
            this.batteryRemarksRichTextBox.TabIndex = 7;
            this.batteryRemarksRichTextBox.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.batteryPictureBox);
            this.groupBox2.Location = new System.Drawing.Point(383, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(137, 142);
            this.groupBox2.TabIndex = 67;
            this.groupBox2.TabStop = false;
            // 
            // batteryPictureBox
            // 
            this.batteryPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.batteryPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("batteryPictureBox.Image")));
            this.batteryPictureBox.Location = new System.Drawing.Point(6, 11);
            this.batteryPictureBox.Name = "batteryPictureBox";
            this.batteryPictureBox.Size = new System.Drawing.Size(125, 125);
            this.batteryPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.batteryPictureBox.TabIndex = 34;
            this.batteryPictureBox.TabStop = false;
            this.batteryPictureBox.Click += new System.EventHandler(this.PictureBoxClickEvent);
            // 
            // batteryTypeComboBox
            // 
            this.batteryTypeComboBox.FormattingEnabled = true;
            this.batteryTypeComboBox.Items.AddRange(new object[] {
            "Sealed Battery",
            "Flooded Battery",
            "Gel Battery"});
            this.batteryTypeComboBox.Location = new System.Drawing.Point(221, 17);
            this.batteryTypeComboBox.Name = "batteryTypeComboBox";
            this.batteryTypeComboBox.Size = new System.Drawing.Size(131, 20);
            this.batteryTypeComboBox.TabIndex = 0;
            this.batteryTypeComboBox.Text = "Sealed Battery";
            // 
            // batSupplierContactsTextBox
            // 
            this.batSupplierContactsTextBox.Location = new System.Drawing.Point(221, 207);
            this.batSupplierContactsTextBox.Name = "batSupplierContactsTextBox";
            this.batSupplierContactsTextBox.Size = new System.Drawing.Size(131, 21);
            this.batSupplierContactsTextBox.TabIndex = 6;
            this.batSupplierContactsTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // batSupplierNameTextBox
            // 
            this.batSupplierNameTextBox.Location = new System.Drawing.Point(221, 180);
            this.batSupplierNameTextBox.Name = "batSupplierNameTextBox";
            this.batSupplierNameTextBox.Size = new System.Drawing.Size(131, 21);
            this.batSupplierNameTextBox.TabIndex = 5;
            // 
            // numOfParallelBatteryTextBox
            // 
            this.numOfParallelBatteryTextBox.Location = new System.Drawing.Point(221, 153);
            this.numOfParallelBatteryTextBox.Name = "numOfParallelBatteryTextBox";
            this.numOfParallelBatteryTextBox.Size = new System.Drawing.Size(131, 21);
            this.numOfParallelBatteryTextBox.TabIndex = 4;
            this.numOfParallelBatteryTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // voltOfEachBatteryTextBox
            // 
            this.voltOfEachBatteryTextBox.Location = new System.Drawing.Point(221, 124);
            this.voltOfEachBatteryTextBox.Name = "voltOfEachBatteryTextBox";
            this.voltOfEachBatteryTextBox.Size = new System.Drawing.Size(131, 21);
            this.voltOfEachBatteryTextBox.TabIndex = 3;
            this.voltOfEachBatteryTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // ahOfEachBatteryTextBox
            // 
            this.ahOfEachBatteryTextBox.Location = new System.Drawing.Point(221, 98);
            this.ahOfEachBatteryTextBox.Name = "ahOfEachBatteryTextBox";
            this.ahOfEachBatteryTextBox.Size = new System.Drawing.Size(131, 21);
            this.ahOfEachBatteryTextBox.TabIndex = 2;
            this.ahOfEachBatteryTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // batteryCapacityTextBox2
            // 
            this.batteryCapacityTextBox2.Enabled = false;
            this.batteryCapacityTextBox2.Location = new System.Drawing.Point(221, 43);
            this.batteryCapacityTextBox2.Name = "batteryCapacityTextBox2";
            this.batteryCapacityTextBox2.ReadOnly = true;
            this.batteryCapacityTextBox2.Size = new System.Drawing.Size(131, 21);
            this.batteryCapacityTextBox2.TabIndex = 60;
            this.batteryCapacityTextBox2.Text = "2000";
            // 
            // batSpecificationsTextBox
            // 
            this.batSpecificationsTextBox.Location = new System.Drawing.Point(221, 70);
            this.batSpecificationsTextBox.Name = "batSpecificationsTextBox";
            this.batSpecificationsTextBox.Size = new System.Drawing.Size(131, 21);
            this.batSpecificationsTextBox.TabIndex = 1;
            // 
            // remarksLabel3
            // 
            this.remarksLabel3.AutoSize = true;
            this.remarksLabel3.Location = new System.Drawing.Point(19, 236);
            this.remarksLabel3.Name = "remarksLabel3";
            this.remarksLabel3.Size = new System.Drawing.Size(47, 12);
            this.remarksLabel3.TabIndex = 52;
            this.remarksLabel3.Tag = "Remarks";
            this.remarksLabel3.Text = "Remarks";
            // 
            // supplierContactsLabel2
            // 
            this.supplierContactsLabel2.AutoSize = true;
            this.supplierContactsLabel2.Location = new System.Drawing.Point(19, 210);
            this.supplierContactsLabel2.Name = "supplierContactsLabel2";
            this.supplierContactsLabel2.Size = new System.Drawing.Size(107, 12);
            this.supplierContactsLabel2.TabIndex = 51;
            this.supplierContactsLabel2.Tag = "SupplierContacts";
            this.supplierContactsLabel2.Text = "Supplier Contacts";
            // 
            // supplierNameLabel2
            // 
            this.supplierNameLabel2.AutoSize = true;
            this.supplierNameLabel2.Location = new System.Drawing.Point(19, 183);
            this.supplierNameLabel2.Name = "supplierNameLabel2";
            this.supplierNameLabel2.Size = new System.Drawing.Size(83, 12);
            this.supplierNameLabel2.TabIndex = 50;
            this.supplierNameLabel2.Tag = "SupplierName";
            this.supplierNameLabel2.Text = "Supplier Name";
            // 
            // numOfParallelBatteryLabel
            // 
            this.numOfParallelBatteryLabel.AutoSize = true;
            this.numOfParallelBatteryLabel.Location = new System.Drawing.Point(19, 156);
            this.numOfParallelBatteryLabel.Name = "numOfParallelBatteryLabel";
            this.numOfParallelBatteryLabel.Size = new System.Drawing.Size(161, 12);
            this.numOfParallelBatteryLabel.TabIndex = 49;
            this.numOfParallelBatteryLabel.Tag = "NumberOfParallelBattery";
            this.numOfParallelBatteryLabel.Text = "Number Of Parallel Battery";
            // 
            // voltOfEachBatteryLabel
            // 
            this.voltOfEachBatteryLabel.AutoSize = true;
            this.voltOfEachBatteryLabel.Location = new System.Drawing.Point(19, 127);
            this.voltOfEachBatteryLabel.Name = "voltOfEachBatteryLabel";
            this.voltOfEachBatteryLabel.Size = new System.Drawing.Size(161, 12);
            this.voltOfEachBatteryLabel.TabIndex = 48;
            this.voltOfEachBatteryLabel.Tag = "VoltageOfEachBattery";
            this.voltOfEachBatteryLabel.Text = "Voltage Of Each Battery(V)";
            // 
            // ahOfEachBatterylabel
            // 
            this.ahOfEachBatterylabel.AutoSize = true;
            this.ahOfEachBatterylabel.Location = new System.Drawing.Point(19, 101);
            this.ahOfEachBatterylabel.Name = "ahOfEachBatterylabel";
            this.ahOfEachBatterylabel.Size = new System.Drawing.Size(167, 12);
            this.ahOfEachBatterylabel.TabIndex = 47;
            this.ahOfEachBatterylabel.Tag = "AhOfEachBattery";
            this.ahOfEachBatterylabel.Text = "Battery Cell\'s Capacity(Ah)";
            // 
            // specificationsLabel
            // 
            this.specificationsLabel.AutoSize = true;
            this.specificationsLabel.Location = new System.Drawing.Point(19, 73);
            this.specificationsLabel.Name = "specificationsLabel";
            this.specificationsLabel.Size = new System.Drawing.Size(89, 12);
            this.specificationsLabel.TabIndex = 46;
            this.specificationsLabel.Tag = "Specifications";
            this.specificationsLabel.Text = "Specifications";
            // 
            // capacityLabel
            // 
            this.capacityLabel.AutoSize = true;
            this.capacityLabel.Location = new System.Drawing.Point(19, 46);
            this.capacityLabel.Name = "capacityLabel";
            this.capacityLabel.Size = new System.Drawing.Size(77, 12);
            this.capacityLabel.TabIndex = 45;
            this.capacityLabel.Tag = "BatteryCapacity";
            this.capacityLabel.Text = "Capacity(Ah)";
            // 
            // batteryTypeLabel
            // 
            this.batteryTypeLabel.AutoSize = true;
            this.batteryTypeLabel.Location = new System.Drawing.Point(19, 20);
            this.batteryTypeLabel.Name = "batteryTypeLabel";
            this.batteryTypeLabel.Size = new System.Drawing.Size(77, 12);
            this.batteryTypeLabel.TabIndex = 44;
            this.batteryTypeLabel.Tag = "BatteryType";
            this.batteryTypeLabel.Text = "Battery Type";
            // 
            // controllerTabPage
            // 
            this.controllerTabPage.Controls.Add(this.controllerRemarksRichTextBox);
            this.controllerTabPage.Controls.Add(this.remarksLabel4);
            this.controllerTabPage.Controls.Add(this.serialPortNameComboBox);
            this.controllerTabPage.Controls.Add(this.serialPortNameLabel);
            this.controllerTabPage.Controls.Add(this.allowCommunicationCheckBox);
            this.controllerTabPage.Controls.Add(this.supplierContactsLabel3);
            this.controllerTabPage.Controls.Add(this.supplierNameLabel3);
            this.controllerTabPage.Controls.Add(this.ctrlSupplierContactsTextBox);
            this.controllerTabPage.Controls.Add(this.ctrlSupplierNameTextBox);
            this.controllerTabPage.Controls.Add(this.ctrlRatedPowerTextBox);
            this.controllerTabPage.Controls.Add(this.ctrlSpecificationsTextBox);
            this.controllerTabPage.Controls.Add(this.controllerIDTextBox2);
            this.controllerTabPage.Controls.Add(this.monitorPeriodsTextBox);
            this.controllerTabPage.Controls.Add(this.ratedPowerLabel2);
            this.controllerTabPage.Controls.Add(this.specificationsLabel2);
            this.controllerTabPage.Controls.Add(this.monitorPeriodsLabel);
            this.controllerTabPage.Controls.Add(this.controllerIDLabel2);
            this.controllerTabPage.Controls.Add(this.groupBox3);
            this.controllerTabPage.Location = new System.Drawing.Point(4, 22);
            this.controllerTabPage.Name = "controllerTabPage";
            this.controllerTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.controllerTabPage.Size = new System.Drawing.Size(572, 388);
            this.controllerTabPage.TabIndex = 3;
            this.controllerTabPage.Tag = "Controller";
            this.controllerTabPage.Text = "Controller";
            this.controllerTabPage.UseVisualStyleBackColor = true;
            // 
            // controllerRemarksRichTextBox
            // 
            this.controllerRemarksRichTextBox.Location = new System.Drawing.Point(21, 289);
            this.controllerRemarksRichTextBox.Name = "controllerRemarksRichTextBox";
            this.controllerRemarksRichTextBox.Size = new System.Drawing.Size(306, 70);
            this.controllerRemarksRichTextBox.TabIndex = 7;
            this.controllerRemarksRichTextBox.Text = "";
            // 
            // remarksLabel4
            // 
            this.remarksLabel4.AutoSize = true;
            this.remarksLabel4.Location = new System.Drawing.Point(19, 264);
            this.remarksLabel4.Name = "remarksLabel4";
            this.remarksLabel4.Size = new System.Drawing.Size(47, 12);
            this.remarksLabel4.TabIndex = 78;
            this.remarksLabel4.Tag = "Remarks";
            this.remarksLabel4.Text = "Remarks";
            // 
            // serialPortNameComboBox
            // 
            this.serialPortNameComboBox.FormattingEnabled = true;
            this.serialPortNameComboBox.Location = new System.Drawing.Point(196, 228);
            this.serialPortNameComboBox.Name = "serialPortNameComboBox";
            this.serialPortNameComboBox.Size = new System.Drawing.Size(62, 20);
            this.serialPortNameComboBox.TabIndex = 6;
            // 
            // serialPortNameLabel
            // 
            this.serialPortNameLabel.AutoSize = true;
            this.serialPortNameLabel.Location = new System.Drawing.Point(19, 231);
            this.serialPortNameLabel.Name = "serialPortNameLabel";
            this.serialPortNameLabel.Size = new System.Drawing.Size(101, 12);
            this.serialPortNameLabel.TabIndex = 76;
            this.serialPortNameLabel.Tag = "SerialPortName";
            this.serialPortNameLabel.Text = "Serial Port Name";
            // 
            // allowCommunicationCheckBox
            // 
            this.allowCommunicationCheckBox.AutoSize = true;
            this.allowCommunicationCheckBox.Checked = true;
            this.allowCommunicationCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.allowCommunicationCheckBox.Location = new System.Drawing.Point(21, 190);
            this.allowCommunicationCheckBox.Name = "allowCommunicationCheckBox";
            this.allowCommunicationCheckBox.Size = new System.Drawing.Size(138, 16);
            this.allowCommunicationCheckBox.TabIndex = 5;
            this.allowCommunicationCheckBox.Tag = "AllowCommunication";
            this.allowCommunicationCheckBox.Text = "Allow Communication";
            this.allowCommunicationCheckBox.UseVisualStyleBackColor = true;
            // 
            // supplierContactsLabel3
            // 
            this.supplierContactsLabel3.AutoSize = true;
            this.supplierContactsLabel3.Location = new System.Drawing.Point(19, 157);
            this.supplierContactsLabel3.Name = "supplierContactsLabel3";
            this.supplierContactsLabel3.Size = new System.Drawing.Size(107, 12);
            this.supplierContactsLabel3.TabIndex = 74;
            this.supplierContactsLabel3.Tag = "SupplierContacts";
            this.supplierContactsLabel3.Text = "Supplier Contacts";
            // 
            // supplierNameLabel3
            // 
            this.supplierNameLabel3.AutoSize = true;
            this.supplierNameLabel3.Location = new System.Drawing.Point(19, 130);
            this.supplierNameLabel3.Name = "supplierNameLabel3";
            this.supplierNameLabel3.Size = new System.Drawing.Size(83, 12);
            this.supplierNameLabel3.TabIndex = 73;
            this.supplierNameLabel3.Tag = "SupplierName";
            this.supplierNameLabel3.Text = "Supplier Name";
            // 
            // ctrlSupplierContactsTextBox
            // 
            this.ctrlSupplierContactsTextBox.Location = new System.Drawing.Point(196, 154);
            this.ctrlSupplierContactsTextBox.Name = "ctrlSupplierContactsTextBox";
            this.ctrlSupplierContactsTextBox.Size = new System.Drawing.Size(131, 21);
            this.ctrlSupplierContactsTextBox.TabIndex = 4;
            this.ctrlSupplierContactsTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // ctrlSupplierNameTextBox
            // 
            this.ctrlSupplierNameTextBox.Location = new System.Drawing.Point(196, 127);
            this.ctrlSupplierNameTextBox.Name = "ctrlSupplierNameTextBox";
            this.ctrlSupplierNameTextBox.Size = new System.Drawing.Size(131, 21);
            this.ctrlSupplierNameTextBox.TabIndex = 3;
            // 
            // ctrlRatedPowerTextBox
            // 
            this.ctrlRatedPowerTextBox.Location = new System.Drawing.Point(196, 98);
            this.ctrlRatedPowerTextBox.Name = "ctrlRatedPowerTextBox";
            this.ctrlRatedPowerTextBox.Size = new System.Drawing.Size(131, 21);
            this.ctrlRatedPowerTextBox.TabIndex = 2;
            this.ctrlRatedPowerTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // ctrlSpecificationsTextBox
            // 
            this.ctrlSpecificationsTextBox.Location = new System.Drawing.Point(196, 70);
            this.ctrlSpecificationsTextBox.Name = "ctrlSpecificationsTextBox";
            this.ctrlSpecificationsTextBox.Size = new System.Drawing.Size(131, 21);
            this.ctrlSpecificationsTextBox.TabIndex = 1;
            // 
            // controllerIDTextBox2
            // 
            this.controllerIDTextBox2.Enabled = false;
            this.controllerIDTextBox2.Location = new System.Drawing.Point(196, 17);
            this.controllerIDTextBox2.Name = "controllerIDTextBox2";
            this.controllerIDTextBox2.ReadOnly = true;
            this.controllerIDTextBox2.Size = new System.Drawing.Size(131, 21);
            this.controllerIDTextBox2.TabIndex = 68;
            // 
            // monitorPeriodsTextBox
            // 
            this.monitorPeriodsTextBox.Location = new System.Drawing.Point(196, 44);
            this.monitorPeriodsTextBox.Name = "monitorPeriodsTextBox";
            this.monitorPeriodsTextBox.Size = new System.Drawing.Size(131, 21);
            this.monitorPeriodsTextBox.TabIndex = 0;
            this.monitorPeriodsTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // ratedPowerLabel2
            // 
            this.ratedPowerLabel2.AutoSize = true;
            this.ratedPowerLabel2.Location = new System.Drawing.Point(19, 101);
            this.ratedPowerLabel2.Name = "ratedPowerLabel2";
            this.ratedPowerLabel2.Size = new System.Drawing.Size(89, 12);
            this.ratedPowerLabel2.TabIndex = 64;
            this.ratedPowerLabel2.Tag = "RatedPower";
            this.ratedPowerLabel2.Text = "Rated Power(W)";
            // 
            // specificationsLabel2
            // 
            this.specificationsLabel2.AutoSize = true;
            this.specificationsLabel2.Location = new System.Drawing.Point(19, 73);
            this.specificationsLabel2.Name = "specificationsLabel2";
            this.specificationsLabel2.Size = new System.Drawing.Size(89, 12);
            this.specificationsLabel2.TabIndex = 63;
            this.specificationsLabel2.Tag = "Specifications";
            this.specificationsLabel2.Text = "Specifications";
            // 
            // monitorPeriodsLabel
            // 
            this.monitorPeriodsLabel.AutoSize = true;
            this.monitorPeriodsLabel.Location = new System.Drawing.Point(19, 46);
            this.monitorPeriodsLabel.Name = "monitorPeriodsLabel";
            this.monitorPeriodsLabel.Size = new System.Drawing.Size(113, 12);
            this.monitorPeriodsLabel.TabIndex = 62;
            this.monitorPeriodsLabel.Tag = "MonitorPeriods";
            this.monitorPeriodsLabel.Text = "Monitor Periods(s)";
            // 
            // controllerIDLabel2
            // 
            this.controllerIDLabel2.AutoSize = true;
            this.controllerIDLabel2.Location = new System.Drawing.Point(19, 20);
            this.controllerIDLabel2.Name = "controllerIDLabel2";
            this.controllerIDLabel2.Size = new System.Drawing.Size(59, 12);
            this.controllerIDLabel2.TabIndex = 61;
            this.controllerIDLabel2.Tag = "DeviceID";
            this.controllerIDLabel2.Text = "Device ID";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.controllerPictureBox);
            this.groupBox3.Location = new System.Drawing.Point(383, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(137, 142);
            this.groupBox3.TabIndex = 60;
            this.groupBox3.TabStop = false;
            // 
            // controllerPictureBox
            // 
            this.controllerPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.controllerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("controllerPictureBox.Image")));
            this.controllerPictureBox.Location = new System.Drawing.Point(6, 11);
            this.controllerPictureBox.Name = "controllerPictureBox";
            this.controllerPictureBox.Size = new System.Drawing.Size(125, 125);
            this.controllerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.controllerPictureBox.TabIndex = 34;
            this.controllerPictureBox.TabStop = false;
            this.controllerPictureBox.Click += new System.EventHandler(this.PictureBoxClickEvent);
            // 
            // noticeLabel
            // 
            this.noticeLabel.AutoSize = true;
            this.noticeLabel.Location = new System.Drawing.Point(24, 429);
            this.noticeLabel.Name = "noticeLabel";
            this.noticeLabel.Size = new System.Drawing.Size(215, 12);
            this.noticeLabel.TabIndex = 1;
            this.noticeLabel.Tag = "Notice";
            this.noticeLabel.Text = "Notice: Items with * must be filled";
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(199, 479);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(67, 25);
            this.addButton.TabIndex = 2;
            this.addButton.Tag = "Add";
            this.addButton.Text = "Add";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // exitButton
            // 
            this.exitButton.Location = new System.Drawing.Point(345, 479);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(67, 25);
            this.exitButton.TabIndex = 12;
            this.exitButton.Tag = "Exit";
            this.exitButton.Text = "Exit";
            this.exitButton.UseVisualStyleBackColor = true;
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // updateButton
            // 
            this.updateButton.Location = new System.Drawing.Point(199, 479);
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(67, 25);
            this.updateButton.TabIndex = 11;
            this.updateButton.Tag = "Update";
            this.updateButton.Text = "Update";
            this.updateButton.UseVisualStyleBackColor = true;
            this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
            // 
            // AllowFormPopCheckBox
            // 
            this.AllowFormPopCheckBox.AutoSize = true;
            this.AllowFormPopCheckBox.Location = new System.Drawing.Point(26, 456);
            this.AllowFormPopCheckBox.Name = "AllowFormPopCheckBox";
            this.AllowFormPopCheckBox.Size = new System.Drawing.Size(342, 16);
            this.AllowFormPopCheckBox.TabIndex = 13;
            this.AllowFormPopCheckBox.Tag = "AllowFormPop";
            this.AllowFormPopCheckBox.Text = "Whether allowing form pop-up automatically next time.";
            this.AllowFormPopCheckBox.UseVisualStyleBackColor = true;
            // 
            // StationInformationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 509);
            this.Controls.Add(this.AllowFormPopCheckBox);
            this.Controls.Add(this.updateButton);
            this.Controls.Add(this.exitButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.noticeLabel);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StationInformationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "StationInfromation";
            this.Text = "StationInfromationForm";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.StationInfromationForm_FormClosed);
            this.tabControl1.ResumeLayout(false);
            this.stationInfoTabPage.ResumeLayout(false);
            this.stationInfoTabPage.PerformLayout();
            this.groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stationPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parameterTableDataGridView)).EndInit();
            this.pvArraysTabPage.ResumeLayout(false);
            this.pvArraysTabPage.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pvPictureBox)).EndInit();
            this.batteryTabPage.ResumeLayout(false);
            this.batteryTabPage.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.batteryPictureBox)).EndInit();
            this.controllerTabPage.ResumeLayout(false);
            this.controllerTabPage.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.controllerPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Groups each tab's input controls into a sub-view object, each receiving its controls in
        /// the fixed order of its array; the read-only capacity and device ID boxes and the
        /// communication checkbox are passed separately from the editable lists.
        /// </summary>
        private void InitializeViews()
        {
            Control[] ctrls = new Control[] { stationNameTextBox, controllerIDTextBox, districtTextBox, locationTextBox, responsibelPersonTextBox, contactsTextBox, ratedPowerTextBox, installationTimeDateTimePicker, ratedVoltageComboBox, batteryCapacityTextBox, stationRemarksRichTextBox };
            basicInfoView = new StInfoBasicView(ctrls);
            ctrls = new Control[] { batteryTypeComboBox, batSpecificationsTextBox, ahOfEachBatteryTextBox, voltOfEachBatteryTextBox, numOfParallelBatteryTextBox, batSupplierNameTextBox, batSupplierContactsTextBox, batteryRemarksRichTextBox };
            batInfoView = new StInfoBatteryView(ctrls, batteryCapacityTextBox2);
            ctrls = new Control[] { monitorPeriodsTextBox, ctrlSpecificationsTextBox, ctrlRatedPowerTextBox, ctrlSupplierNameTextBox, ctrlSupplierContactsTextBox, serialPortNameComboBox, controllerRemarksRichTextBox };
            // The serial port combo belongs to the controller view, although its text also forms
            // the first part of the table name.
            ctrllerInfoView = new StInfoControllerView(ctrls,controllerIDTextBox2, allowCommunicationCheckBox);
            ctrls = new Control[] { pvTypeTextBox, peakPowerTextBox, arrayNumTextBox, numOfParallelArraysTextBox, specialInstructionsTextBox, totalPeakPowerTextBox, pvSupplierNameTextBox, pvSupplierContactsTextBox, pvRemarksRichTextBox };
            pvArrayInfoView = new StInfoPVArrayView(ctrls);
            // All four tab pictures share one view and one click handler.
            PictureBox[] pics=new PictureBox[]{stationPictureBox,pvPictureBox,batteryPictureBox,controllerPictureBox};
            pictruesView = new StInfoPicturesView(pics);
        }

        /// <summary>
        /// Shared KeyPress filter for numeric boxes, the contact boxes included: digits and
        /// backspace (char 8) pass and anything else is swallowed, e.g. 5 is typed but a letter,
        /// minus or decimal point is not.
        /// </summary>
        private void LimitInputEvent(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar) || e.KeyChar.Equals('8') || e.KeyChar.Equals((char)8)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Called by the language observer; besides relabelling, SetControlText rebuilds the
        /// battery type list and resets it to the first entry, so a language switch drops the
        /// chosen battery type.
        /// </summary>
        public void ChangeLanguage()
        {
            this.SetControlText();
        }

        /// <summary>
        /// These getters expose the sub-views as write views; they are null only until
        /// InitializeViews has run in the constructor.
        /// </summary>
        public IViewForWrite<string> BasicInfoView
        {
            get
            {
                return this.basicInfoView;
            }
        }

        public IViewForWrite<string> BatInfoVIew
        {
            get
            {
                return this.batInfoView;
            }
        }

        public IViewForWrite<string> ControllerInfoView
        {
            get
            {
                return this.ctrllerInfoView;
            }
        }

        public IViewForWrite<string> PVArrayInfoView
        {
            get
            {
                return this.pvArrayInfoView;
            }
        }

        public IViewForWrite<string> PicturesView
        {
            get
            {
                return this.pictruesView;
            }
        }
        /// <summary>
        /// Every control listed needs a non-null Tag, because SetControlText calls Tag.ToString on
        /// each; the star labels and input boxes are left out and keep their own text.
        /// </summary>
        private void RegisterControls()
        {
            #region 添加窗口的控件

            //添加窗口上的控件显示文本
            this.controls = new Control[]{
                this.stationInfoTabPage,this.pvArraysTabPage,this.batteryTabPage,this.controllerTabPage,
                this.stationNameLabel,this.controllerIDLabel,this.districtLabel,this.locationLabel,
                this.responsibelPersonLabel,this.contactsLabel,this.ratedPowerLabel,this.installationTimeLabel,
                this.ratedVoltageLabel,this.batteryCapacityLabel,
                this.remarksLabel,this.noticeLabel,this.addButton,this.exitButton,this.parameterTabelLabel,
                this.readParameterTableButton,
                this.pvTypeLabel,this.peakPowerLabel,this.arrayNumberLabel,this.numOfParallelArraysLabel,
                this.specialInstructionsLabel,this.totalPeakPowerLabel,this.supplierNameLabel,
                this.supplierContactsLabel,this.remarksLabel2,this.batteryTypeLabel,this.capacityLabel,this.specificationsLabel,
                this.ahOfEachBatterylabel,this.voltOfEachBatteryLabel,this.numOfParallelBatteryLabel,this.supplierNameLabel2,
                this.supplierContactsLabel2,this.remarksLabel3,this.controllerIDLabel2,this.monitorPeriodsLabel,
                this.specificationsLabel2,this.ratedPowerLabel2,this.supplierNameLabel3,this.supplierContactsLabel3,
                this.allowCommunicationCheckBox,this.serialPortNameLabel,this.remarksLabel4,this.updateButton,
                this.AllowFormPopCheckBox,
                this};//防止文本被盖，其必须放最后
            #endregion
        }

        /// <summary>
        /// 设置控件的语言
        /// </summary>
        private void SetControlText()
        {
            //设置窗口上控件的显示文本
            foreach (Control c in this.controls)
            {
                // The Tag is the bundle key, so a control's displayed text is whatever the bundle
                // holds for that key.
                c.Text = MultiLanguageBunble.GetString(c.Tag.ToString());
            }
            // DataGridView columns are not Controls, so their headers are set separately, using
            // each column's Name as the key.
            this.parameterColumn.HeaderText = MultiLanguageBunble.GetString(this.parameterColumn.Name);
            this.dataTypeColumn.HeaderText = MultiLanguageBunble.GetString(this.dataTypeColumn.Name);

            // Four localized battery types replace the designer's three entries on every call.
            string[] batteryTpyes = new string[] { MultiLanguageBunble.GetString("User"), MultiLanguageBunble.GetString("LeadAcid(MF)"), MultiLanguageBunble.GetString("GelBattery"), MultiLanguageBunble.GetString("LeadAcid(Liquid)") };
            this.batteryTypeComboBox.Items.Clear();
            this.batteryTypeComboBox.Items.AddRange(batteryTpyes);
            this.batteryTypeComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs on every close, whether from Exit, the title bar or the Close calls after a table
        /// step.
        /// </summary>
        private void StationInfromationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if(AllowFormPopCheckBox.Checked){
                if (!File.Exists("c:/MelraRa/Test3.xml"))
                    {
                        XmlDocument xmldoc = new XmlDocument();
                        XmlElement xmlroot = xmldoc.CreateElement("Root");
                        //create a root node.
                        xmldoc.AppendChild(xmlroot);
                        Directory.CreateDirectory("c:/MelraRa");
                        xmldoc.Save(@"c:/MelraRa/Test3.xml");
                    }
                }
            else{
                if (File.Exists("c:/MelraRa/Test3.xml"))
                    File.Delete("c:/MelraRa/Test3.xml");
            }
            
            // Unsubscribes the form from language changes and asks the controller to drop all five
            // sub-views; removal is requested even in add mode, where they were never added.
            MultilanguageObserver.RemoveObserver(this);
            controller.RequestRemoveObserver(this.basicInfoView);
            controller.RequestRemoveObserver(this.batInfoView);
            controller.RequestRemoveObserver(this.ctrllerInfoView);
            controller.RequestRemoveObserver(this.pvArrayInfoView);
            controller.RequestRemoveObserver(this.pictruesView);
        }

        private StInfoBasicView basicInfoView;
        private StInfoBatteryView batInfoView;

        /// <summary>
        /// Lets the user pick a picture for whichever of the four boxes was clicked; cancelling
        /// leaves the current image.
        /// </summary>
        private void PictureBoxClickEvent(Object sender, EventArgs e)
        {
            OpenFileDialog picDialog = new OpenFileDialog();
            // The dialog opens in the user's documents folder, offering jpg, bmp and jpeg, or all
            // files.
            picDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            picDialog.Filter = "Image Files (*.jpg; *.bmp; *.jpeg)|*.jpg;*.bmp;*.jpeg|All Files (*.*)|*.*";
            if (picDialog.ShowDialog(this) == DialogResult.OK)
            {
                // The box then loads the image from this path through ImageLocation.
                string path = picDialog.FileName;
                ((PictureBox)sender).ImageLocation = path;
            }
        }

        /// <summary>
        /// Saves an edited station, then makes sure its data table exists and is empty, and closes
        /// the form on success.
        /// </summary>
        private void updateButton_Click(object sender, EventArgs e)
        {
            if (!this.ValidateInput())
            {
                return;
            }
            #region 修改设备需要重置表

            // The model is keyed by the name the form was opened with, not the possibly edited
            // text box.
            this.controller.SetModel(StationName);
            // Nothing is returned here; the name comparison below is what gates the table step.
            controller.RequestUpdateStation(this);
            // A refused rename keeps the old name here; the table step below must not run then.
            if (StationName != stationNameTextBox.Text)
            {
                return;
            }
            //只需修改原来的站点名后面的设备I D即可，串口为改变
            try
            {
                try
                {
                    //创建与数据库文件的连接
                    string FilePath = System.Windows.Forms.Application.StartupPath + @"\RealTimeDB.mdb";
                    // Same database file and provider as the add path, but this table uses
                    // INTEGER, DOUBLE and DATETIME columns where the add path makes every column
                    // varchar(50).
                    string connstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data source='" + FilePath + "'";
                    OleDbConnection conn = new OleDbConnection(connstr);

                    //在数据库中创建表的Sql语句
                    string tableAddSQL =
                    "create table " + QuoteTableName(serialPortNameComboBox.Text + stationNameTextBox.Text + controllerIDTextBox.Text) +
                    @" (RecordNum INTEGER ,ArrayCurrent  DOUBLE,ArrayVoltage  DOUBLE,GenerationPower  DOUBLE, LoadCurrent  DOUBLE, LoadVoltage DOUBLE ,LoadPower DOUBLE,BatteryCurrent DOUBLE,BatteryVoltage DOUBLE,BatteryTemp DOUBLE,BatterySOC INTEGER,BatteryMaxVol DOUBLE,BatteryMinVol DOUBLE,ArrayStatus INTEGER,BatteryStatus INTEGER,DeviceStatus INTEGER,DailyGenerated DOUBLE,MonthlyGenerated DOUBLE,AnualGenerated DOUBLE,TotalGenerated DOUBLE,DailyConsumed DOUBLE,MonthlyConsumed DOUBLE,AnualConsumed DOUBLE,TotalConsumed DOUBLE,RecordTime DATETIME)";

                    //在数据库中删除表的Sql语句
                    string tableDeleSQL =
                    "delete * from " + QuoteTableName(serialPortNameComboBox.Text + stationNameTextBox.Text + controllerIDTextBox.Text);

                    //创建与数据库的连接
                    using (OleDbConnection myConnection = new OleDbConnection(connstr))
                    {
                        //尝试打开数据库
                        myConnection.Open();
                        // A missing table is created; an existing one has all its rows removed
                        // with the Access delete * syntax while the table itself is kept.
                        if (!StationTableExists(myConnection))//新站点则需要创建新表
                        {
                            //创建执行语句的command对象
                            OleDbCommand createTableCommand = new OleDbCommand(tableAddSQL, myConnection);
                            //插入语句执行
                            createTableCommand.ExecuteNonQuery();
                            //关闭连接
                            myConnection.Close();

                            // Either branch closes the form after its command succeeds; a failure
                            // leaves it open.
                            this.Close();
                        }
                        else   //老站点则直接删除
                        {
                            //创建执行语句的command对象
                            OleDbCommand clearTableCommand = new OleDbCommand(tableDeleSQL, myConnection);
                            //插入语句执行
                            clearTableCommand.ExecuteNonQuery();
                            //关闭连接
                            myConnection.Close();
                            this.Close();
                        }
                    }
                }
                catch //捕获错误
                {
                    // Shown for any failure on either branch, including an error while clearing
                    // rows.
                    MessageBox.Show("表创建失败");
                    return;
                }
            }
            catch
            {
                MessageBox.Show("库名已存在或者库创建失败");
                return;
            }
            #endregion
        }

        /// <summary>
        /// Nothing to do here: station data is shown by the sub-views, which are registered with
        /// the controller themselves.
        /// </summary>
        public void UpdateView(IData data)
        {
        }

        /// <summary>
        /// Shared check before add and update; shows one message and returns false at the first
        /// failing rule, and on success may rewrite the device ID box.
        /// </summary>
        private bool ValidateInput()
        {
            // Only exact empty strings fail; a single space passes.
            if (stationNameTextBox.Text == "" || controllerIDTextBox.Text == "" || districtTextBox.Text == "" || locationTextBox.Text == "" ||
                ratedPowerTextBox.Text == "" || peakPowerTextBox.Text == ""
                || numOfParallelArraysTextBox.Text == "" || totalPeakPowerTextBox.Text == "")
            {
                MessageBox.Show(MultiLanguageBunble.GetString("CannotBeBlank"));
                return false;
            }
            if (monitorPeriodsTextBox.Text != "")
            {
                // An empty period is allowed and skips this check; any value under 10 is rejected.
                // Only digits reach here through LimitInputEvent, but typed overflow or pasted
                // text is no number and is refused as invalid input.
                int monitorPeriod;
                if (!Int32.TryParse(monitorPeriodsTextBox.Text, out monitorPeriod))
                {
                    MessageBox.Show(MultiLanguageBunble.GetString("InvalidInput"));
                    return false;
                }
                if (monitorPeriod < 10)
                {
                    MessageBox.Show(MultiLanguageBunble.GetString("MonitorPeriods10"));
                    return false;
                }
            }
            try
            {
                // Text that is not a number, or is over 65535, makes Convert throw and lands in
                // the same catch as an out-of-range ID.
                ushort id = Convert.ToUInt16(controllerIDTextBox.Text);
                // Accepted IDs are 1 to 247, e.g. 0 and 248 are rejected while 247 passes; with an
                // unsigned type the <= 0 test only catches 0.
                if (id > 247 || id <= 0)
                {
                    // Throwing sends the range failure to the shared catch, so every bad ID gives
                    // the same message.
                    throw (new Exception());
                }
                // "07" becomes "7", so the table name built from this box matches the one the
                // controller drops (built from the byte ID).
                controllerIDTextBox.Text = id.ToString();
            }
            catch
            {
                MessageBox.Show(MultiLanguageBunble.GetString("IDInvalid"));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 忽略标题栏双击消息，防止窗口被最大化
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Every other message goes to the base handler unchanged, so dragging, closing and
            // single clicks on the title bar still work.
            if (m.Msg != 0xa3)
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// 在界面上显示添加按钮
        /// showAdd为真时显示添加按钮、隐藏更新按钮，否则显示更新按钮时，隐藏添加按钮
        /// </summary>
        /// <param name="showAdd"></param>
        private void ShowAddButton(bool showAdd)
        {
            // The two buttons overlap, so exactly one is shown: true gives Add, false gives
            // Update.
            this.addButton.Visible = showAdd;
            this.updateButton.Visible = (showAdd!=true);
        }
        /// <summary>
        /// 设置界面上的控件是否允许使用
        /// </summary>
        /// <param name="enabled"></param>
        private void SetViewsEnabled(bool enabled)
        {
            // Each sub-view decides which of its controls this reaches; Exit and the pop-up
            // checkbox are in no view and stay usable.
            this.basicInfoView.Enabled = enabled;
            this.batInfoView.Enabled = enabled;
            this.ctrllerInfoView.Enabled = enabled;
            this.pvArrayInfoView.Enabled = enabled;
            this.pictruesView.Enabled = enabled;
        }
    }
}
