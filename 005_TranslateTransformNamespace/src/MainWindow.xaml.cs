/*
 * Main WPF window whose content and layout come from its XAML markup.
 */
namespace TranslateTransformNamespace
{
  public partial class MainWindow : System.Windows.Window
  {
    public MainWindow ()
    {
      // Without this call, the window would show none of its markup-defined content.
      this.InitializeComponent ();
    }
  }
}
