using System.Collections.Generic;
using GenericEventAggregator;
using Xunit;

// The event service is static and nothing unsubscribes: the tests stay in this one class, which
// xunit runs one test at a time, so each sees only the events it publishes.
public class EventServiceTests {
    [Fact]
    public void PublishedValueReachesEverySubscriberOfItsTypeWithTopicAndValue() {
        var first = new List<EventParameters<string>>();
        var second = new List<EventParameters<string>>();
        ServicesFactory.EventService.GetEvent<GenericEvent<string>>().Subscribe(first.Add);
        ServicesFactory.EventService.GetEvent<GenericEvent<string>>().Subscribe(second.Add);

        "Hello Event Aggregator".PublishEvent("PublisherUserControlEvent");
        // The topic does not route, and a null value is delivered too.
        ExtensionServices.PublishEvent<string>(null, "AnotherTopic");

        foreach( var received in new[] { first, second } ) {
            Assert.Equal(2, received.Count);
            Assert.Equal("PublisherUserControlEvent", received[0].Topic);
            Assert.Equal("Hello Event Aggregator", received[0].Value);
            Assert.Equal("AnotherTopic", received[1].Topic);
            Assert.Null(received[1].Value);
        }
    }

    [Fact]
    public void EventsAreKeyedByTheStaticTypeArgument() {
        var strings = new List<EventParameters<string>>();
        var objects = new List<EventParameters<object>>();
        ServicesFactory.EventService.GetEvent<GenericEvent<string>>().Subscribe(strings.Add);
        ServicesFactory.EventService.GetEvent<GenericEvent<object>>().Subscribe(objects.Add);

        object value = "Hello Event Aggregator";
        value.PublishEvent("PublisherUserControlEvent");

        Assert.Empty(strings);
        Assert.Equal("Hello Event Aggregator", Assert.Single(objects).Value);
    }
}
