using System;
using System.Collections.Concurrent;

namespace BradeZo.RenroVik.EventsService
{
    /// <summary>
    /// Process-wide registry of the callback objects, keyed by their events interface. A new
    /// registration for an interface replaces the previous one, so GetEventsService returns the
    /// object that the latest proxies call back into.
    /// </summary>
    internal sealed class EventsServiceContainer
    {
        private static readonly EventsServiceContainer instance = new EventsServiceContainer();

        private readonly ConcurrentDictionary<Type, object> eventsServices = new ConcurrentDictionary<Type, object>();

        public static EventsServiceContainer Instance
        {
            get { return instance; }
        }

        private EventsServiceContainer()
        {
        }

        public void AddNewEventsService<T>(object eventsService)
        {
            eventsServices[typeof(T)] = eventsService;
        }

        public T GetEventsService<T>()
        {
            object eventsService;
            return eventsServices.TryGetValue(typeof(T), out eventsService) ? (T)eventsService : default(T);
        }
    }
}
