// Replacement for the uFrame framework's kernel (uFrame.Kernel): the event aggregator that commands
// and the game's services meet on, the kernel that holds it for the scene, and the services' base.
using System;
using System.Collections.Generic;
using System.Reactive.Subjects;

namespace uFrame.Kernel
{
    public interface IEventAggregator
    {
        IObservable<TEvent> GetEvent<TEvent>();

        void Publish<TEvent>(TEvent evt);
    }

    /// <summary>
    /// Each event reaches the subscribers of its own type and of every type it derives from or
    /// implements.
    /// </summary>
    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, object> subjects = new Dictionary<Type, object>();

        public IObservable<TEvent> GetEvent<TEvent>()
        {
            object subject;
            if (!subjects.TryGetValue(typeof(TEvent), out subject))
            {
                subject = new Subject<TEvent>();
                subjects.Add(typeof(TEvent), subject);
            }
            return (IObservable<TEvent>)subject;
        }

        public void Publish<TEvent>(TEvent evt)
        {
            if (evt == null)
            {
                return;
            }
            foreach (KeyValuePair<Type, object> pair in new List<KeyValuePair<Type, object>>(subjects))
            {
                if (pair.Key.IsInstanceOfType(evt))
                {
                    pair.Value.GetType().GetMethod("OnNext").Invoke(pair.Value, new object[] { evt });
                }
            }
        }
    }

    /// <summary>
    /// The scene's kernel: the aggregator that views hand to the view models they create.
    /// </summary>
    public static class uFrameKernel
    {
        private static IEventAggregator eventAggregator = new EventAggregator();

        public static IEventAggregator EventAggregator
        {
            get { return eventAggregator; }
            set { eventAggregator = value; }
        }
    }

    /// <summary>
    /// A service of the kernel: it publishes on the kernel's aggregator and listens to it.
    /// </summary>
    public class SystemService
    {
        public SystemService(IEventAggregator aggregator)
        {
            EventAggregator = aggregator;
        }

        public IEventAggregator EventAggregator { get; private set; }

        public void Publish(object evt)
        {
            EventAggregator.Publish(evt);
        }

        public IObservable<TEvent> OnEvent<TEvent>()
        {
            return EventAggregator.GetEvent<TEvent>();
        }
    }
}
