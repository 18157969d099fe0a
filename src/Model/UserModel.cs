/*
 * Keeps the stored user record in a UserData object, loading it on construction and comparing
 * passwords against it. It writes changes back through operations from OperationFactory.
 * ChangePassword and ChangeUser update the in-memory record first and then write the whole object.
 * ChangeUser also reloads the record afterwards.
 */
using System;
using System.Text;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.SettingsDatas;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.Model.Action;

namespace SolarStationMonitor.Model
{
    /// <summary>
    /// 表示用户模型类。
    /// </summary>
    class UserModel : IUserModel
    {
        /// <summary>
        /// 获取用户数据。
        /// </summary>
        private UserData user;

        /// <summary>
        /// 初始化<see cref="UserModel"/>的新实例。
        /// </summary>
        public UserModel()
        {
            user = new UserData();
            // The read happens in the constructor, so Data is populated as soon as the model
            // exists.
            ReadUser();
        }
        /// <summary>
        /// 获取用户数据。
        /// </summary>
        public IData Data
        {
            get { return user; }
        }
        /// <summary>
        /// 读取用户数据。
        /// </summary>
        public void ReadUser()
        {
            var readOperation = OperationFactory.CreateUserDataReadOperation();
            user.Initialize(readOperation.Operate());
        }
        /// <summary>
        /// 判断输入密码的正确性。
        /// </summary>
        /// <param name="password">用户输入的密码。</param>
        /// <returns>密码正确为<c>true</c>，错误为<c>false</c>。</returns>
        public bool ValidateUser(string password)
        {
            // A plain string equality, so the comparison is ordinal and case-sensitive.
            return user.Password == password;
        }
        /// <summary>
        /// 修改管理员密码。
        /// </summary>
        /// <param name="password">新密码。</param>
        public void ChangePassword(string password)
        {
            //如果不是管理员，则抛出一个异常。
            if (!user.IsAdministrator)
            {
                // The check runs before any assignment, so a non-administrator leaves the password
                // unchanged.
                throw new Exception(MultiLanguageBunble.GetString("UserError"));
            }
            // The new password is set in memory before the write. If the write throws, the
            // in-memory record keeps the new password.
            user.Password = password;
            var changeOperation = OperationFactory.CreateUserDataWriteOperation(user);
            changeOperation.Operate();
        }
        /// <summary>
        /// 登录用户。
        /// </summary>
        /// <param name="userName">要登录的用户。</param>
        public void ChangeUser(string userName)
        {
            user.CurrentUser = userName;
            var changeOperation = OperationFactory.CreateUserDataWriteOperation(user);
            changeOperation.Operate();
            // Reloads after writing, so user reflects the stored record for the newly selected
            // user.
            ReadUser();
        }
    }
}
