/*
 * Wraps the options window's word-wrap, scrollbar and zoom controls in plain properties, so a
 * caller can preset them, show the dialog, and read them back after OK sets a true dialog result.
 */
using System.Windows;
using System.Windows.Controls;

namespace Eddie {
    /// <summary>
    /// Interaction logic for OptionsDialog.xaml
    /// </summary>
    public partial class OptionsDialog : System.Windows.Window {
        public bool WordWrap
        {
            get
            {
                return chkWordWrap.IsChecked.Value;
            }
            set {
                chkWordWrap.IsChecked = value;
            }
        }

        public bool VertSB
        {
            get {
                return chkVertSB.IsChecked.Value;
            }
            set {
                chkVertSB.IsChecked = value;
            }
        }

        public int Zoom
        {
            get {
                // The cast truncates a fractional slider position, so 125.7 reads back as 125.
                return (int)slider1.Value;
            }
            set
            {
                // Values outside 0 to 500 are ignored, leaving the slider where it was.
                if (value >= 0 && value <= 500) {
                    slider1.Value = value;
                }
            }
        }

        public OptionsDialog() {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }
    }
}
