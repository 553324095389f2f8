/*
 * Main WPF window whose constructor builds the XAML-defined content via InitializeComponent.
 */
using System.Windows;
using System.Windows.Threading;


namespace ShapeEinstieg
{
    public partial class MainWindow : Window
    {
        private double winkel = 0;
        public MainWindow()
        {
            InitializeComponent();
        }

    }
}
