/*
 * Window code-behind that only loads its XAML layout through InitializeComponent.
 */
using System.Windows;

namespace MyEventAggregatorSeriveTest
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
        }
    }
}
