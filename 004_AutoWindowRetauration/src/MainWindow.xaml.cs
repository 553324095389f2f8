/*
 * Moves an ellipse on a canvas when it is clicked: the left button moves it halfway toward the
 * left edge, the right button halfway toward the right edge.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace AutoWindowRetauration
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void ellipse1_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                double offset = Canvas.GetLeft(this.ellipse1);
                // Halving the offset moves it halfway to the edge, e.g. 100 becomes 50.
                if (offset > 0) Canvas.SetLeft(ellipse1, offset / 2);
            }

            if (e.RightButton == MouseButtonState.Pressed)
            {
                double offset = Canvas.GetLeft(this.ellipse1);
                // The ellipse moves by half its gap to the right edge, e.g. canvas 400, width 50,
                // offset 100 gives a gap of 250 and a new offset of 225.
                if (offset + ellipse1.ActualWidth < this.canvas.ActualWidth) Canvas.SetLeft(ellipse1, offset + (this.canvas.ActualWidth - (offset + ellipse1.ActualWidth)) / 2);
            }
        }
    }
}
