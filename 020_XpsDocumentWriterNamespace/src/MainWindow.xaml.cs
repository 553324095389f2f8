/*
 * Prints the text of two text boxes as a two-page fixed document. The click handler gets an XPS
 * writer and the media's imageable area from the print system, builds one page per text box
 * through PreparePage at the media size with a one-inch margin, and writes the document in one
 * call.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Printing;
using System.Windows.Xps;
using System.Windows.Media;

namespace XpsDocumentWriterNamespace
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

    private void buttonPrint_Click(object sender, RoutedEventArgs e)
    {
      // An XPS page uses 96 units per inch
      // Margins are one inch on each side
      double margin = 96;
      PrintDocumentImageableArea ia = null;
      // Passing ia by ref lets the call fill it with the selected media's size, which the page
      // sizes below read.
      XpsDocumentWriter xpsdw = PrintQueue.CreateXpsDocumentWriter(ref ia);
      if (xpsdw == null)
      {
        // User cancelled the dialog
        return;
      }
      FixedDocument doc = new FixedDocument();
      doc.Pages.Add(PreparePage(
        textBox1, ia.MediaSizeWidth, ia.MediaSizeHeight, margin));
      doc.Pages.Add(PreparePage(
        textBox2, ia.MediaSizeWidth, ia.MediaSizeHeight, margin));
      xpsdw.Write(doc);
    }

    private PageContent PreparePage(
      TextBox tb, double width, double height, double rand)
    {
      // Prepare Fixed Page
      FixedPage fixedPage = new FixedPage();
      fixedPage.Width = width;
      fixedPage.Height = height;

      // Prepare Page Content
      PageContent pageContent = new PageContent();
      ((System.Windows.Markup.IAddChild)pageContent).AddChild(fixedPage);

      // Compose Drawing
      Canvas drawingCanvas = new Canvas();
      drawingCanvas.Background = Brushes.Bisque;
      // The margin is subtracted on both sides; a page 816 units wide with rand 96 gives a canvas
      // 624 units wide.
      drawingCanvas.Width = fixedPage.Width - 2 * rand;
      drawingCanvas.Height = fixedPage.Height - 2 * rand;
      drawingCanvas.Margin = new Thickness(rand);

      TextBlock textBlock = new TextBlock();
      // The text block gets the canvas's fixed width, so the text wraps at the margin.
      textBlock.Width = drawingCanvas.Width;
      textBlock.Height = drawingCanvas.Height;
      textBlock.TextWrapping = TextWrapping.Wrap;
      textBlock.Text = tb.Text;
      textBlock.FontFamily = new FontFamily("Arial");
      textBlock.FontSize = 32;

      // Add drawing to fixed page
      drawingCanvas.Children.Add(textBlock);
      fixedPage.Children.Add(drawingCanvas);
      // The page content is returned rather than the fixed page, since FixedDocument.Pages takes
      // PageContent entries.
      return pageContent;
    }
  }
}
