using System;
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
        /// The live database sits beside the executable.
        /// </summary>
        private static String dbPathStr = Application.StartupPath + @"\telvivan.mdb";
        private static String ext = "mdb.bak";
        private static String filter = "Bak File|*.mdb.bak";

        /// <summary>
        /// T is the dialog type to show. The dialog opens in the current directory, which need not
        /// be the startup path.
        /// </summary>
        public static String GetFilePath<T>() where T : FileDialog, new()
        {
            T fileDialog = new T();
            fileDialog.DefaultExt = ext;
            fileDialog.Filter = filter;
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
            // Any failure, including a missing source, is returned as false, and the exception
            // detail is discarded.
            try
            {
                if (!File.Exists(dbPathStr))
                {
                    throw new Exception("源数据库不存在,无法导出");
                }

                // Overwrites an existing file at the target path.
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

                // Restoring overwrites the live database file in place.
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
