/*
 * Wraps a modal close-confirmation window as a result dialog, registering itself as the view
 * model's Closeable. The window refuses to close until Close runs, either called directly or
 * through Escape. Display skips the window when the view model's DoNotShowAgain flag is set and
 * assumes the don't-save option. On either path, a don't-save result publishes a quit statistic
 * and shuts the application down.
 */
using System;
using System.Windows.Input;
using DeepL.ViewModels.Close;
using DeepL.ViewModels.Helper;

namespace DeepL.Views.Close
{
    public class CloseDialog : IResultDialog
    {
        private readonly CloseDialogViewModel viewModel;
        private readonly CloseDialogView view;
        private readonly IShutdown shutdown;
        /// <summary>
        /// Set only when the window is skipped, and it then takes precedence over the view model's
        /// result.
        /// </summary>
        private DialogResult? overrideResult;
        private bool isCloseAllowed;
        
        public DialogResult Result => overrideResult ?? viewModel.Result;

        public CloseDialog(CloseDialogViewModel viewModel, CloseDialogView view, IShutdown shutdown)
        {
            this.viewModel = viewModel;
            this.view = view;
            this.shutdown = shutdown;
            this.viewModel.Closeable = this;
            
            this.view.Closing += OnClosing;
            this.view.KeyDown += OnKeyDown;
        }

        private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancels any close not started through Close, such as the window's own close button.
            e.Cancel = !isCloseAllowed;
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape) Close();
        }

        public void Close()
        {
            // The flag must be set before view.Close, or OnClosing would cancel this close too.
            isCloseAllowed = true;
            view.Close();
        }

        public void Display()
        {
            if (viewModel.DoNotShowAgain)
            {
                overrideResult = DialogResult.OptionDontSave;
            }
            else
            {
                try
                {
                    view.ShowDialog();
                }
                catch (InvalidOperationException)
                {
                    // ShowDialog throws InvalidOperationException when the window cannot be shown modally, e.g. when it has no active parent.
                }
            }

            // Reached on both paths; when the window was skipped, Result is OptionDontSave through
            // overrideResult.
            if (Result == DialogResult.OptionDontSave)
            {
                viewModel.PublishAppQuitStatistic();
                shutdown.ShutdownApplication();
            }
        }
    }
}
