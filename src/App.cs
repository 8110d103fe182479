/*
 * Boots the WPF app: OnStartup binds a new close-dialog view model to its view and passes both,
 * with this App as IShutdown, to CloseDialog.
 */
using System;
using System.Windows;
using DeepL.ViewModels.Close;
using DeepL.ViewModels.Helper;
using DeepL.Views.Close;

namespace DeepL
{
    public class App : Application, IShutdown
    {
        /// <summary>
        /// WPF windows need the main thread to run in a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            new App().Run();
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            var viewModel = new CloseDialogViewModel();
            var view = new CloseDialogView { DataContext = viewModel };
            new CloseDialog(viewModel, view, this).Display();
        }

        public void ShutdownApplication()
        {
            Shutdown();
        }
    }
}
