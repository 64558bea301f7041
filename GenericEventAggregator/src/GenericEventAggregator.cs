using System;

namespace GenericEventAggregator {
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Composite.Wpf.Events;

    public static class ServicesFactory {
        private static EventAggregator eventService = null;
        private static Object _syncRoot = new Object();

        /// <summary>
        /// Returns the EventAggregator wich manages all the events for the application 
        /// </summary>
        public static EventAggregator EventService {
            get {
                // The lock makes concurrent first calls share one EventAggregator instead of each
                // creating its own and losing subscriptions.
                lock(_syncRoot) {
                    if( null == eventService ) {
                        eventService = new EventAggregator();
                    }
                    return eventService;
                }
            }
        }
    }

    /// <summary>
    /// This is the composite Event that can work with any type of event.
    /// </summary>
    public class GenericEvent<TValue> : CompositeWpfEvent<EventParameters<TValue>> {
    }


    /// <summary>
    /// We need this wrapper class in order to follow Prism convention, 
    /// of sending only one argument trough the event.
    /// </summary>
    public class EventParameters<TValue> {
        /// <summary>
        /// Topic only travels with the value and does not route it. Every subscriber to this value
        /// type receives all topics.
        /// </summary>
        public String Topic { get; set; }

        public TValue Value { get; set; }
    }

    /// <summary>
    /// This class implemens a extension method for any type class
    /// </summary>
    public static class ExtensionServices {
        /// <summary>
        /// This extention method inject the functionality of publish in any class that wants 
        /// to send an event.
        /// </summary>
        public static void PublishEvent<TEventsubject>(this TEventsubject eventArgs, String eventTopic) {
            // Events are keyed by the static type argument, so subscribers only receive objects
            // published as exactly TEventsubject. Publishing a value through a base-class or
            // interface variable goes to a different event than publishing the concrete type.
            var genericEvent = ServicesFactory.EventService.GetEvent<GenericEvent<TEventsubject>>();

            var parameters = new EventParameters<TEventsubject> {
                Topic = eventTopic,
                Value = eventArgs
            };

            // The value may be null and is still delivered.
            genericEvent.Publish(parameters);
        }
    }
}
