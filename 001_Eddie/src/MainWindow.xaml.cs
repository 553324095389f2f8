/*
 * Hosts the text box tbText with a find dialog and an options dialog. Find opens a modeless
 * SearchDialog, and each FindNext it raises searches forward from the end of the current
 * selection, ordinal and case-sensitive, then selects and scrolls to the hit. Options copies
 * wrapping, scroll bar visibility and zoom into a modal OptionsDialog and writes them back only if
 * the dialog is accepted.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Eddie {
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : System.Windows.Window {
        public MainWindow() {
            InitializeComponent();
        }

        private void mnuFind_Click(object sender, RoutedEventArgs e) {
            // Modeless: the dialog stays open and raises FindNext for each press.
            SearchDialog dialog = new SearchDialog();
            dialog.Owner = this;
            dialog.FindNext += SearchDialog_FindNext;
            dialog.Show();
        }

        private void SearchDialog_FindNext(object sender, EventArgs e) {
            string searchText = ((SearchDialog)sender).SearchText;
            // Starting after the selection makes repeated presses advance: with selection start 10
            // and length 3, the search begins at 13. There is no wrap to the top, so once past the
            // last hit the message below appears.
            int start = tbText.SelectionStart + tbText.SelectionLength;
            int index = tbText.Text.IndexOf(searchText, start, StringComparison.Ordinal);
            if (index < 0) {
                // The message box is owned by the find dialog (the sender), so it appears over
                // that dialog.
                MessageBox.Show((Window)sender, "\"" + searchText + "\" was not found after the selection.", Title);
                return;
            }
            tbText.Select(index, searchText.Length);
            // No line index (-1) while the text box has no layout, as at zoom 0: nothing to scroll.
            int line = tbText.GetLineIndexFromCharacterIndex(index);
            if (line >= 0) {
                tbText.ScrollToLine(line);
            }
        }

        private void mnuOptions_Click(object sender, RoutedEventArgs e) {
            OptionsDialog dialog = new OptionsDialog();
            dialog.Owner = this;
            dialog.WordWrap = tbText.TextWrapping == TextWrapping.Wrap;
            dialog.VertSB = tbText.VerticalScrollBarVisibility == ScrollBarVisibility.Visible;
            // Rounding rather than a bare cast keeps a scale of 0.29 at 29, where the cast alone
            // would cut 28.999999999999996 to 28.
            dialog.Zoom = (int)Math.Round(zoomTransform.ScaleX * 100);
            if (dialog.ShowDialog() == true) {
                tbText.TextWrapping = dialog.WordWrap ? TextWrapping.Wrap : TextWrapping.NoWrap;
                tbText.VerticalScrollBarVisibility = dialog.VertSB ? ScrollBarVisibility.Visible : ScrollBarVisibility.Hidden;
                zoomTransform.ScaleX = zoomTransform.ScaleY = dialog.Zoom / 100.0;
            }
        }
    }
}
