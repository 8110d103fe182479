/*
 * Quit stores OptionDontSave in Result, then closes through the assigned ICloseable;
 * DoNotShowAgain reads a user setting and saves each change at once.
 */
using System.Diagnostics;
using DeepL.Properties;
using DeepL.ViewModels.Helper;

namespace DeepL.ViewModels.Close
{
    public class CloseDialogViewModel
    {
        public ICloseable Closeable { get; set; }

        public DialogResult Result { get; private set; }

        public bool DoNotShowAgain
        {
            get => Settings.Default.DoNotShowAgain;
            set
            {
                Settings.Default.DoNotShowAgain = value;
                Settings.Default.Save();
            }
        }

        public void Quit()
        {
            // Set before Close so any code that runs during closing already sees the final result.
            Result = DialogResult.OptionDontSave;
            // Throws NullReferenceException if Closeable was never assigned.
            Closeable.Close();
        }

        public void PublishAppQuitStatistic()
        {
            Trace.WriteLine("AppQuit", "Statistic");
        }
    }
}
