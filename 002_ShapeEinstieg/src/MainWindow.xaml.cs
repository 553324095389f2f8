/*
 * Turns a layout transform ten degrees further on each mouse press, keeping the running angle in a
 * field.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ShapeEinstieg
{
    public partial class MainWindow : Window
    {
        double winkel = 0;

        public MainWindow()
        {
            InitializeComponent();
        }

        void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The angle is never wrapped, so 36 presses give 360, which draws like 0.
            winkel = winkel + 10;
            gg.LayoutTransform = new RotateTransform(winkel);
        }
    }
}
