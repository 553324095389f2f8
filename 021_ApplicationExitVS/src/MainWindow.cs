namespace ApplicationExitVS
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : System.Windows.Window
    {
        public MainWindow()
        {
            // Builds the window from MainWindow.xaml; without it the window stays empty.
            this.InitializeComponent();
        }
    }
}
