// Stand-in for the event part of the Prism library, which no package registry here serves:
// only the members that this program calls. Subscribers with ThreadOption.UIThread are run
// through the synchronization context of the thread that made the aggregator.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Prism.Events
{
    /// <summary>
    /// Prism also has BackgroundThread; this stub offers only these two options.
    /// </summary>
    public enum ThreadOption
    {
        PublisherThread,
        UIThread
    }

    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }

    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> _events = new Dictionary<Type, EventBase>();
        private readonly SynchronizationContext _synchronizationContext = SynchronizationContext.Current;

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            if (!_events.TryGetValue(typeof(TEventType), out var existing))
            {
                existing = new TEventType { SynchronizationContext = _synchronizationContext };
                _events.Add(typeof(TEventType), existing);
            }

            return (TEventType)existing;
        }
    }

    public abstract class EventBase
    {
        private readonly List<KeyValuePair<Action<object>, ThreadOption>> _subscriptions = new List<KeyValuePair<Action<object>, ThreadOption>>();

        public SynchronizationContext SynchronizationContext { get; set; }

        protected void InternalSubscribe(Action<object> action, ThreadOption threadOption)
        {
            _subscriptions.Add(new KeyValuePair<Action<object>, ThreadOption>(action, threadOption));
        }

        protected void InternalPublish(object payload)
        {
            foreach (var subscription in _subscriptions.ToArray())
            {
                var action = subscription.Key;
                if (subscription.Value == ThreadOption.UIThread)
                {
                    // Without a synchronization context this fails when publishing; Prism throws
                    // at subscribe instead.
                    SynchronizationContext.Post(state => action(payload), null);
                }
                else
                {
                    action(payload);
                }
            }
        }
    }

    public class PubSubEvent : EventBase
    {
        /// <summary>
        /// Returns nothing and holds the action strongly, whereas Prism returns a SubscriptionToken
        /// and by default keeps only a weak reference.
        /// </summary>
        public void Subscribe(Action action, ThreadOption threadOption)
        {
            InternalSubscribe(payload => action(), threadOption);
        }

        public void Publish()
        {
            InternalPublish(null);
        }
    }

    public class PubSubEvent<TPayload> : EventBase
    {
        public void Subscribe(Action<TPayload> action, ThreadOption threadOption)
        {
            InternalSubscribe(payload => action((TPayload)payload), threadOption);
        }

        public void Publish(TPayload payload)
        {
            InternalPublish(payload);
        }
    }
}
