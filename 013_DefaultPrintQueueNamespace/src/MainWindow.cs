/*
 * Prints the window's text box contents on the local default printer when the print button is
 * clicked. The handler builds one fixed page sized to the queue's printable area and puts inset,
 * wrapped text on it. It then sends that page as a one-page document through an XPS writer bound
 * to the queue.
 */
using System.CodeDom.Compiler;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Xps;

namespace DefaultPrintQueueNamespace
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : System.Windows.Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification="non-pertinent warning")]
        private void buttonPrint_Click(object sender, RoutedEventArgs e)
        {
            // WPF measures in units of 1/96 inch, so this value is a one-inch margin.
            const double Dpi = 96;

            LocalPrintServer ps = new LocalPrintServer();
            PrintQueue pq = ps.DefaultPrintQueue;
            XpsDocumentWriter writer = PrintQueue.CreateXpsDocumentWriter(pq);
          
            // The printable area's extent sets the page size used below.
            PageImageableArea pia = pq.GetPrintCapabilities().PageImageableArea;

            // design the printoutput
            FixedPage fp = new FixedPage();
            fp.Width = pia.ExtentWidth;
            fp.Height = pia.ExtentHeight;
            Canvas canvas = new Canvas();
            canvas.Background = Brushes.Bisque;
            // The margin is subtracted on both sides, so an extent width of 816 gives a canvas 624
            // wide, offset by 96.
            canvas.Width = fp.Width-2*Dpi;
            canvas.Height = fp.Height-2*Dpi;
            canvas.Margin = new Thickness(Dpi);
            TextBlock tb = new TextBlock();
            // The text block fills the canvas, so wrapping breaks lines at the canvas width.
            tb.Width = canvas.Width;
            tb.Height = canvas.Height;
            tb.TextWrapping = TextWrapping.Wrap;
            tb.Text = this.textBox.Text;
            tb.FontFamily = new FontFamily("Arial");
            tb.FontSize = 32;
            canvas.Children.Add(tb);
            fp.Children.Add(canvas);
            FixedDocument fd = new FixedDocument();
            PageContent pc = new PageContent();
            ((IAddChild)pc).AddChild(fp);
            fd.Pages.Add(pc);

            // Write is the synchronous call, so printing output is handed to the queue before the
            // queue and server are disposed.
            writer.Write(fd);
            pq.Dispose();
            ps.Dispose();
        }
    }
}
