// Stand-in for the Composite Application library's events (Microsoft.Practices.Composite), which no
// registry here serves. Written from this project's callers: only the members they use.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Composite.Events {
    public class EventAggregator {
        private readonly Dictionary<Type, object> events = new Dictionary<Type, object>();

        /// <summary>
        /// Returns the one event of this type, created on the first call.
        /// </summary>
        public TEventType GetEvent<TEventType>() where TEventType : new() {
            lock(events) {
                if( !events.TryGetValue(typeof(TEventType), out var existing) ) {
                    existing = new TEventType();
                    events[typeof(TEventType)] = existing;
                }
                return (TEventType)existing;
            }
        }
    }
}

namespace Microsoft.Practices.Composite.Wpf.Events {
    public class CompositeWpfEvent<TPayload> {
        private readonly List<Action<TPayload>> handlers = new List<Action<TPayload>>();

        public void Subscribe(Action<TPayload> action) {
            lock(handlers) {
                handlers.Add(action);
            }
        }

        /// <summary>
        /// Calls every subscribed handler with the payload, on the publishing thread.
        /// </summary>
        public void Publish(TPayload payload) {
            Action<TPayload>[] current;
            lock(handlers) {
                current = handlers.ToArray();
            }
            foreach( var handler in current ) {
                handler(payload);
            }
        }
    }
}
