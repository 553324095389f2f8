/*
 * On window load, shows the runtime type of each inline in txt, then each Run's text between bars.
 */
using System.Windows;

namespace TextBlockNamespace {
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window {
        public MainWindow() {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e) {
            foreach (var il in txt.Inlines) {
                MessageBox.Show(il.GetType().ToString());

                // The bars make any leading or trailing whitespace in the Run's text visible.
                if (il.GetType() == typeof(System.Windows.Documents.Run)) MessageBox.Show("|" + (il as System.Windows.Documents.Run).Text + "|");
            }
        }
    }
}
