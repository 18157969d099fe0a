/*
 * Colleagues register with a mediator that reports changes by operation key; updates pass a plain
 * object, so receivers must cast it.
 */
namespace SolarStationMonitor.View.Mediator
{
    public interface IColleague
    {
        void UpadateColleague(object item);
    }

    public interface IMediator
    {
        void ColleagueChanged(string operationKey);
        void AddColleague(IColleague colleague);
        void RemoveColleague(IColleague colleague);
        void UpdateColleagues(object item);
    }
}
