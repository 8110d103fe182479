/*
 * Close operation that Quit invokes; the tests implement it to count calls.
 */
namespace DeepL.ViewModels.Helper
{
    public interface ICloseable
    {
        void Close();
    }
}
