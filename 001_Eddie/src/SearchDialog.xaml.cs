/*
 * Lets the user type search text and raises FindNext each time Next is pressed, leaving the actual
 * search to whatever handler subscribed; Next does not close the dialog, only Cancel does.
 */
namespace Eddie {
    /// <summary>
    /// Interaction logic for SearchDialog.xaml
    /// </summary>
    public partial class SearchDialog : System.Windows.Window {
        public event System.EventHandler FindNext;

        public string SearchText
        {
            get {
                return tbSearchText.Text;
            }
            set {
                tbSearchText.Text = value;
            }
        }

        public SearchDialog()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, System.Windows.RoutedEventArgs e) {
            Close();
        }

        private void btnNext_Click(object sender, System.Windows.RoutedEventArgs e) {
            // With empty text or no subscriber, Next does nothing.
            if (tbSearchText.Text.Length > 0 && FindNext != null) {
                FindNext(this, System.EventArgs.Empty);
            }
        }

        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e) {
            // Focusing the text box on load lets the user start typing at once.
            System.Windows.Input.Keyboard.Focus(tbSearchText);
        }
    }
}
