using System.Windows;

namespace MyEventAggregatorSeriveTest
{
    public partial class App : Application
    {
    }
}
