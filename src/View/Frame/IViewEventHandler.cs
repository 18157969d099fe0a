/*
 * Delegate types for view events that carry a bool, a double, or a progress count against a total.
 */
namespace SolarStationMonitor.View.Frame
{
    public delegate void ServoEventHandler( bool value );
    public delegate void MultilanguageEventHandler(bool value);
    public delegate void DoubleDirtyHandler(double value);
    public delegate void ProgressHandler(int real, int totalCount);
}
