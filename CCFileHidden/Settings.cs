using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CC_File_Hidden
{
    /// <summary>
    /// The account and view settings of CC File Hidden, kept as KEY=VALUE lines in Settings.beldavel
    /// and read and written with BELDAVEL.
    /// </summary>
    public static class Settings
    {
        #region Properties
        private static string SettingsPath = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Selrator\CC File Hidden\Settings.beldavel";
        private static Dictionary<string, string> values = new Dictionary<string, string>();
        #endregion

        #region Methods
        /// <summary>
        /// Loads every setting from the settings file.
        /// </summary>
        public static void Update()
        {
            values.Clear();

            foreach (string line in BELDAVEL.BELDAVEL.Decrypt(SettingsPath).Split('\n'))
            {
                // The key ends at the first '=', so a value may hold '=' itself.
                int split = line.IndexOf('=');

                if (split > 0)
                {
                    values[line.Substring(0, split)] = line.Substring(split + 1);
                }
            }
        }

        /// <summary>
        /// Returns the value of a setting, or throws SettingNotFoundException when it has none.
        /// </summary>
        public static string GetValue(string key)
        {
            if (!values.ContainsKey(key))
            {
                throw new SettingNotFoundException(key);
            }

            return values[key];
        }

        /// <summary>
        /// Stores the value of a setting and writes every setting back to the settings file.
        /// </summary>
        public static void SetValue(string key, string value)
        {
            values[key] = value;

            List<string> lines = new List<string>();

            foreach (KeyValuePair<string, string> setting in values)
            {
                lines.Add(setting.Key + "=" + setting.Value);
            }

            BELDAVEL.BELDAVEL.Encrypt(string.Join("\n", lines), SettingsPath);
        }
        #endregion

        #region Exception
        [Serializable()]
        public class SettingNotFoundException : Exception
        {
            public SettingNotFoundException(string key) : base("The setting \"" + key + "\" was not found.") { }
        }
        #endregion
    }
}
