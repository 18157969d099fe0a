/*
 * Base for operations that act on an application settings class through a SettingsOperator made
 * for the given settings type. Both constructors create that operator. Only the second stores
 * write data, so subclasses built through the first leave WriteData null.
 */
using System;
using SolarStationMonitor.Model.Data;
using System.Configuration;
using SolarStationMonitor.Settings;

namespace SolarStationMonitor.Model.Action.SettingsOperations
{
    abstract class SettingsOperation<T,TSettings>: IOperation<T> where TSettings: ApplicationSettingsBase, ISettings<TSettings>, new()
    {
        protected IWriteData<T> WriteData;
        protected SettingsOperator<TSettings> Operator;

        public SettingsOperation() 
        {
            this.Operator=new SettingsOperator<TSettings>();
        }

        public SettingsOperation(IWriteData<T> data)
        {
            this.Operator=new SettingsOperator<TSettings>();
            this.WriteData=data;
        }

        public abstract T[] Operate();

    }
}
