/*
 * Outcomes a dialog can report; None is the default value.
 */
namespace DeepL.ViewModels.Helper
{
    public enum DialogResult
    {
        None,
        OptionDontSave
    }
}
