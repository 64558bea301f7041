/*
 * Button code-behind that publishes a fixed string under the topic SubscriberUserControl filters
 * on.
 */
using System.Windows;
using System.Windows.Controls;
using GenericEventAggregator;

namespace MyEventAggregatorSeriveTest
{
    public partial class PublisherUserControl : UserControl
    {
        public PublisherUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The topic must match the subscriber's check character for character, or the message is
        /// ignored.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            "Hello Event Aggregator".PublishEvent("PublisherUserControlEvent");
        }
    }
}
