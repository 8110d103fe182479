/*
 * Code-behind for the close dialog window; the Quit click handler casts DataContext to
 * CloseDialogViewModel and calls its Quit.
 */
using System.Windows;
using DeepL.ViewModels.Close;

namespace DeepL.Views.Close
{
    public partial class CloseDialogView : Window
    {
        public CloseDialogView()
        {
            InitializeComponent();
        }

        private void OnQuitClick(object sender, RoutedEventArgs e)
        {
            ((CloseDialogViewModel)DataContext).Quit();
        }
    }
}
