/*
 * Base for database operations. It holds the ISqlOperator that subclasses call and, when the
 * two-argument constructor is used, the SqlData they act on. With the one-argument constructor,
 * data stays null.
 */
using System;
using SolarStationMonitor.Model.Data.SqlDatas;

namespace SolarStationMonitor.Model.Action.SqlOperations
{
    /// <summary>
    /// 数据库操作类
    /// </summary>
    /// <typeparam name="T">数据类型</typeparam>
    abstract class SqlOperation<T>: IOperation<T>
    {
        /// <summary>
        /// 数据
        /// </summary>
        protected SqlData data;

        /// <summary>
        /// 数据库操作者
        /// </summary>
        protected ISqlOperator Operator;

        public SqlOperation(ISqlOperator sqlOperator) 
        {
            this.Operator = sqlOperator;
        }

        public SqlOperation(ISqlOperator sqlOperator,SqlData data)
        {
            this.Operator=sqlOperator;
            this.data=data;
        }

        public abstract T[] Operate();
    }
}
