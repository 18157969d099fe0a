/*
 * Views get IData through UpdateView; writable views also expose a T array.
 */
using SolarStationMonitor.Model.Data;

namespace SolarStationMonitor.View
{
    public interface IView
    {
        void UpdateView(IData data);
    }
    public interface IViewForWrite<T> : IView
    {
        T[] WriteOperationArray { get; }
    }
}
