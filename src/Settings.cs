/*
 * Persisted user-scoped settings: Default is one shared instance, and DoNotShowAgain reads and
 * writes its stored value, which stays false until saved otherwise.
 */
using System.Configuration;

namespace DeepL.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = new Settings();

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool DoNotShowAgain
        {
            get => (bool)this["DoNotShowAgain"];
            set => this["DoNotShowAgain"] = value;
        }
    }
}
