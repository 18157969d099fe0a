using System.Collections.Generic;

namespace SolarStationMonitor.View.Mediator
{
    /// <summary>
    /// Holds the monitoring run state. The keys "Start", "Pause", "StartFromPause" and "Stop" move
    /// it; each change is passed to the colleagues (the monitoring controls and the toolbar) as the
    /// key itself.
    /// </summary>
    public class OperationMediator : IMediator
    {
        private enum RunState { Stopped, Running, Paused }

        private RunState state = RunState.Stopped;
        private readonly List<IColleague> colleagues = new List<IColleague>();

        /// <summary>
        /// True only while monitoring runs: false when stopped or paused, so a screen opened from
        /// another paused screen neither pauses again nor resumes on close.
        /// </summary>
        public bool OnProcess
        {
            get { return state == RunState.Running; }
        }

        public void ColleagueChanged(string operationKey)
        {
            RunState next = state;
            switch (operationKey)
            {
                case "Start":
                    next = RunState.Running;
                    break;
                case "Pause":
                    if (state == RunState.Running)
                        next = RunState.Paused;
                    break;
                case "StartFromPause":
                    if (state == RunState.Paused)
                        next = RunState.Running;
                    break;
                case "Stop":
                    next = RunState.Stopped;
                    break;
            }
            if (next == state)
                return;
            state = next;
            UpdateColleagues(operationKey);
        }

        public void AddColleague(IColleague colleague)
        {
            if (!colleagues.Contains(colleague))
                colleagues.Add(colleague);
        }

        public void RemoveColleague(IColleague colleague)
        {
            colleagues.Remove(colleague);
        }

        public void UpdateColleagues(object item)
        {
            foreach (IColleague colleague in colleagues.ToArray())
                colleague.UpadateColleague(item);
        }
    }
}
