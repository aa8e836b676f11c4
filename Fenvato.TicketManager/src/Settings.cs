using System.Configuration;
using System.Drawing;

namespace Fenvato.TicketManager.Properties
{
    /// <summary>
    /// The agent's settings: the colours of the ticket display and the installer name of Rapid
    /// Reprice once found. Save() keeps them for the next run.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono writes a setting still at its default as an empty value, so each one is set to its
        /// own value first and is written as it is.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsPropertyValue value in PropertyValues)
                value.PropertyValue = value.PropertyValue;
            base.Save();
        }

        [UserScopedSetting]
        [DefaultSettingValue("Blue")]
        public Color BackColor
        {
            get { return (Color)this["BackColor"]; }
            set { this["BackColor"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Yellow")]
        public Color ForeColor
        {
            get { return (Color)this["ForeColor"]; }
            set { this["ForeColor"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string RapidReprice
        {
            get { return (string)this["RapidReprice"]; }
            set { this["RapidReprice"] = value; }
        }
    }
}
