namespace TranslateTransformNamespace
{
  public partial class App : System.Windows.Application
  {
  }
}
