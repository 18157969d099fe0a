/*
 * Observable data contract: views register through AddObserver and receive data as IData;
 * IWriteData adds a WriteArray of T.
 */
using SolarStationMonitor.View;

namespace SolarStationMonitor.Model.Data
{
    public interface IData
    {
        void Initialize<T>(T[] data);
        void AddObserver(IView view);
        void RemoveObserver(IView view);
        void NotifyObserver();
        string[] GetDisplayArray();
    }

    public interface IWriteData<T>:IData
    {
        T[] WriteArray { get; }
    }

}
