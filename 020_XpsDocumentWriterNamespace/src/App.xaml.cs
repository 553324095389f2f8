using System.Windows;

namespace XpsDocumentWriterNamespace
{
  /// <summary>
  /// Interaction logic for App.xaml
  /// </summary>
  public partial class App : Application
  {
  }
}
