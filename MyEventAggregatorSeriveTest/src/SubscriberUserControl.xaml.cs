/*
 * Code-behind that subscribes, on construction, to string events and shows those with one topic in
 * a text block.
 */
using System.Windows.Controls;
using GenericEventAggregator;

namespace MyEventAggregatorSeriveTest
{
    public partial class SubscriberUserControl : UserControl
    {
        public SubscriberUserControl()
        {
            InitializeComponent();
            ServicesFactory.EventService.GetEvent<GenericEvent<string>>().Subscribe(s =>
            {
                // All string events share this event type, so other topics are filtered out here.
                if (s.Topic == "PublisherUserControlEvent")
                    tblockEventValue.Text = s.Value;
            });
        }
    }
}
