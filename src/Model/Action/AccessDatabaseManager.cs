/*
 * Creates the program's two Access databases when they are absent, and copies the main database
 * file to or from a backup path. CreateMissingDatabases checks each file and calls CreateDatabase,
 * which makes an empty file through ADOX on Windows NT and then opens it with OleDb to run the
 * given CREATE TABLE statements. Backup and RecoverAccess are whole-file copies that overwrite
 * their target and return false instead of throwing. GetFilePath supplies those paths from an open
 * or save dialog limited to backup files.
 */
using System;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;
using System.IO;

namespace SolarStationMonitor.Model.Action
{
    /// <summary>
    /// Access数据库维护管理类。
    /// Access数据库导出！导入！
    /// </summary>
    public class AccessDatabaseManager
    {
        /// <summary>
        /// Fixed once, at class load, to the executable's folder rather than the working directory,
        /// so creation, backup and restore all act on the same file wherever the program is started
        /// from.
        /// </summary>
        private static String dbPathStr = Path.Combine(Application.StartupPath, "telvivan.mdb");
        /// <summary>
        /// DefaultExt takes the extension without a leading dot; the filter pairs a label with the
        /// pattern, so the dialog lists only names ending in .mdb.bak.
        /// </summary>
        private static String ext = "mdb.bak";
        private static String filter = "Bak File|*.mdb.bak";

        /// <summary>
        /// telvivan.mdb: one table per SqlData class, the columns in WriteArray order with the key
        /// first, all text (values are kept as strings). RealTimeDB.mdb starts empty: the station form
        /// makes one table per station in it.
        /// </summary>
        private static readonly String[] schema = {
            "CREATE TABLE [StationBasicInfo] ([StationName] VARCHAR(255), [ControllerID] VARCHAR(255), [District] VARCHAR(255), [Location] VARCHAR(255), [ResponsiblePerson] VARCHAR(255), [Contacts] VARCHAR(255), [RatedPower] VARCHAR(255), [InstallationTime] VARCHAR(255), [RatedVoltage] VARCHAR(255), [BatteryCapacity] VARCHAR(255), [Remarks] LONGTEXT)",
            "CREATE TABLE [PVArrayInfo] ([StationName] VARCHAR(255), [PVType] VARCHAR(255), [PeakPower] VARCHAR(255), [ArrayNumber] VARCHAR(255), [NumOfParalArrays] VARCHAR(255), [SpecialInstrutions] VARCHAR(255), [TotalPeakPower] VARCHAR(255), [SupplierName] VARCHAR(255), [SupplierContacts] VARCHAR(255), [Remarks] LONGTEXT)",
            "CREATE TABLE [BatteryInfo] ([StationName] VARCHAR(255), [BatteryType] VARCHAR(255), [Specifications] VARCHAR(255), [AhOfEachBattery] VARCHAR(255), [VoltOfEachBattery] VARCHAR(255), [NumOfParallelBattery] VARCHAR(255), [SupplierName] VARCHAR(255), [SupplierContacts] VARCHAR(255), [Remarks] LONGTEXT)",
            "CREATE TABLE [ControllerInfo] ([StationName] VARCHAR(255), [MonitorPeriods] VARCHAR(255), [Specifications] VARCHAR(255), [RatedPower] VARCHAR(255), [SupplierName] VARCHAR(255), [SupplierContacts] VARCHAR(255), [AllowCommunication] VARCHAR(255), [SerialPortName] VARCHAR(255), [Remarks] LONGTEXT)",
            "CREATE TABLE [StationPictures] ([StationName] VARCHAR(255), [StationPicturePath] LONGTEXT, [PVArrayPicturePath] LONGTEXT, [BatteryPicturePath] LONGTEXT, [ControllerPicturePath] LONGTEXT)",
            "CREATE TABLE [MaintenanceRecord] ([StationName] VARCHAR(255), [Number] VARCHAR(255), [RecordDescription] LONGTEXT)",
            "CREATE TABLE [SerialPortSetting] ([PortName] VARCHAR(255), [BaudRate] VARCHAR(255), [DataBits] VARCHAR(255), [StopBits] VARCHAR(255), [Parity] VARCHAR(255))"
        };

        /// <summary>
        /// Makes telvivan.mdb (with its tables) and RealTimeDB.mdb beside the program when missing.
        /// </summary>
        public static void CreateMissingDatabases()
        {
            // An existing file is left as it is, whatever tables it holds.
            if (!File.Exists(dbPathStr))
                CreateDatabase(dbPathStr, schema);
            String realTimeDbPath = Path.Combine(Application.StartupPath, "RealTimeDB.mdb");
            if (!File.Exists(realTimeDbPath))
                CreateDatabase(realTimeDbPath, new String[0]);
        }

        private static void CreateDatabase(String path, String[] tables)
        {
            // The path is wrapped in single quotes so a folder name with spaces or semicolons
            // stays one Data Source value.
            String connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + path + "'";
            // Jet opens only an existing file, so on Windows ADOX makes the empty one; off Windows
            // the OleDb stand-in (SQLite) makes it on Open.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Late binding through the ProgID needs no compile-time reference to the ADOX
                // library.
                object catalog = Activator.CreateInstance(Type.GetTypeFromProgID("ADOX.Catalog"));
                catalog.GetType().InvokeMember("Create", BindingFlags.InvokeMethod, null, catalog, new object[] { connectionString });
                // Closing the catalog's connection releases the new file before OleDb opens it
                // below.
                object connection = catalog.GetType().InvokeMember("ActiveConnection", BindingFlags.GetProperty, null, catalog, null);
                connection.GetType().InvokeMember("Close", BindingFlags.InvokeMethod, null, connection, null);
            }
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                // Statements run in array order. If one fails, the exception leaves the method
                // with the file already created, so a later CreateMissingDatabases call skips that
                // file.
                foreach (String sql in tables)
                {
                    using (OleDbCommand command = new OleDbCommand(sql, connection))
                    {
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// T must have a parameterless constructor, so in practice it is OpenFileDialog or
        /// SaveFileDialog. The ShowDialog result is ignored, so when the user cancels, the caller
        /// gets whatever FileName held and must check it.
        /// </summary>
        public static String GetFilePath<T>() where T : FileDialog, new()
        {
            T fileDialog = new T();
            fileDialog.DefaultExt = ext;
            fileDialog.Filter = filter;
            // The start folder is the current directory, which can differ from the folder that
            // holds the database.
            fileDialog.InitialDirectory = Directory.GetCurrentDirectory();
            fileDialog.ShowDialog();
            return fileDialog.FileName;
        }

        /// <summary>
        /// Access数据库导出
        /// </summary>
        /// <param name="path">导出文件路径</param>
        /// <returns></returns>
        public static Boolean Backup(String path)
        {
            try
            {
                if (!File.Exists(dbPathStr))
                {
                    // Throwing here only routes to the catch below; the message is never shown,
                    // and the caller just sees false.
                    throw new Exception("源数据库不存在,无法导出");
                }

                // Overwrite is on, so an existing backup with the same name is replaced.
                File.Copy(dbPathStr, path, true);

            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Access数据库导入
        /// </summary>
        /// <param name="bakPath">导入文件路径</param>
        /// <returns></returns>
        public static Boolean RecoverAccess(String bakPath)
        {
            try
            {
                if (!File.Exists(bakPath))
                {
                    throw new Exception("备份数据库不存在,无法导入");
                }

                // Replaces the live database. If the file is locked, for example by an open
                // connection, the copy throws and false is returned.
                File.Copy(bakPath, dbPathStr, true);

            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
