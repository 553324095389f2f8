/*
 * Code-behind for the main window, whose constructor loads the window's XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace ShapeEinstieg
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private double winkel = 0;

        public MainWindow()
        {
            // Must run first, before any named XAML element is touched.
            InitializeComponent();
        }
    }
}
