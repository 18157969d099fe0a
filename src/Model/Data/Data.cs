/*
 * Keeps a list of views on one data object and calls UpdateView on each one, passing the object
 * itself. Subclasses fill their fields in Initialize and then call NotifyObserver, so views read
 * the new values through GetDisplayArray.
 */
using System.Collections.Generic;
using SolarStationMonitor.View;

namespace SolarStationMonitor.Model.Data
{
    /// <summary>
    /// Base of every data class: keeps the registered views and pushes itself to them.
    /// </summary>
    public abstract class Data : IData
    {
        private readonly List<IView> observers = new List<IView>();

        public abstract void Initialize<T>(T[] data);

        public abstract string[] GetDisplayArray();

        public void AddObserver(IView view)
        {
            lock (observers)
            {
                // A view added twice is kept once, so each notification reaches it once.
                if (!observers.Contains(view))
                    observers.Add(view);
            }
        }

        public void RemoveObserver(IView view)
        {
            lock (observers)
                observers.Remove(view);
        }

        public void NotifyObserver()
        {
            IView[] views;
            // Copies the list while holding the lock. UpdateView then runs without the lock, so a
            // view may add or remove observers during the call without changing the loop.
            lock (observers)
                views = observers.ToArray();
            foreach (IView view in views)
                view.UpdateView(this);
        }
    }
}
