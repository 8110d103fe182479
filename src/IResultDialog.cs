/*
 * Closeable dialog that can be shown and exposes its final result.
 */
namespace DeepL.ViewModels.Helper
{
    public interface IResultDialog : ICloseable
    {
        DialogResult Result { get; }

        void Display();
    }
}
