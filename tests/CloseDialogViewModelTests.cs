/*
 * The test class serves as the ICloseable, counting Close calls; the tests check Quit's result and
 * single close, and that DoNotShowAgain survives across instances via shared saved settings.
 */
using DeepL.ViewModels.Helper;
using Xunit;

namespace DeepL.ViewModels.Close
{
    public class CloseDialogViewModelTests : ICloseable
    {
        private int closeCount;

        void ICloseable.Close()
        {
            closeCount++;
        }

        [Fact]
        public void QuitSetsOptionDontSaveAndClosesOnce()
        {
            var viewModel = new CloseDialogViewModel { Closeable = this };
            Assert.Equal(DialogResult.None, viewModel.Result);
            viewModel.Quit();
            Assert.Equal(DialogResult.OptionDontSave, viewModel.Result);
            Assert.Equal(1, closeCount);
        }

        [Fact]
        public void DoNotShowAgainIsKept()
        {
            new CloseDialogViewModel().DoNotShowAgain = true;
            Assert.True(new CloseDialogViewModel().DoNotShowAgain);
            // Restores the default so the saved true does not leak into later runs.
            new CloseDialogViewModel().DoNotShowAgain = false;
        }
    }
}
