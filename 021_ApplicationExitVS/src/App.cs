/*
 * Defines the application class, whose handler with the Exit event's signature shows a thank-you
 * message box.
 */
namespace ApplicationExitVS
{
    /// <summary>
    /// Interaktionslogik für "App.xaml"
    /// </summary>
    public partial class App : System.Windows.Application
    {
        private void Application_Exit(object sender, System.Windows.ExitEventArgs e)
        {
            // The call blocks until the user dismisses the box.
            System.Windows.MessageBox.Show("Vielen Dank für den Einsatz dieser Software!");
        }
    }
}
