/*
 * Prints the text box contents: the user picks a printer, the text goes into a flow document sized
 * to the printable area, and its paginator splits it into pages for the XPS writer.
 */
using System.Printing;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Xps;
using System.Windows.Xps.Serialization;

namespace Paginierung
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void buttonPrint_Click(object sender, RoutedEventArgs e)
        {
            PrintDocumentImageableArea area = null;
            // Shows the print dialog and fills area with the printable extent; a null writer means
            // the dialog was cancelled.
            XpsDocumentWriter xpsdw = PrintQueue.CreateXpsDocumentWriter(ref area);
            if (xpsdw == null)
            {
                return;
            }
            Run run = new Run(textBox.Text)
            {
                FontFamily = new FontFamily("Arial"),
                FontSize = 16.0
            };
            var flow = new FlowDocument();
            flow.Blocks.Add(new Paragraph(run));
            // Makes one column span the full printable width.
            flow.ColumnWidth = area.ExtentWidth;
            var paginator = ((IDocumentPaginatorSource)flow).DocumentPaginator;
            // Sets the page size to the printable extent, so pages break at that height.
            paginator.PageSize = new Size(area.ExtentWidth, area.ExtentHeight);
            xpsdw.Write(paginator);
        }
    }
}
