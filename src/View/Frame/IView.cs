/*
 * Contract for a view that refreshes itself from a data object passed to UpdateView.
 */
using SolarStationMonitor.Model.Data;

namespace SolarStationMonitor.View.Frame
{
    public interface IView
    {
        void UpdateView(IData data);
    }
}
