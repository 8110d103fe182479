/*
 * Shutdown hook; App implements it by calling WPF's Application.Shutdown.
 */
namespace DeepL.ViewModels.Helper
{
    public interface IShutdown
    {
        void ShutdownApplication();
    }
}
