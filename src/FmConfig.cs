/*
 * Keeps the program's settings in the executable's appSettings section, opening the config file
 * again on every read and write. ReadString and UpdateString do the file work. The Boolean pair
 * stores values as bool.ToString text. The empty-translation list lives under one key as entries
 * joined by ':'. A failed read prints a message and yields the text "error" instead of throwing.
 * The last-directory setting is seeded from the install folder found through the registry when it
 * is unset or names no existing folder.
 */
using Microsoft.Win32;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using FMTranslate.Properties;

namespace FMTranslate
{
    static class FmConfig
    {
        private const string EMPTY_TRANSLATION_KEY = "EmptyTranslation";
        private const string TEST_KEY = "TestKey";

        public const string LAST_DIRECTORY_KEY = "LastDirectory";
        public const string DATETIME_FUNCTION_KEY = "DateTimeFunction";

        private const char ITEM_SEPARATOR = ':';
        private const char GROUP_NAME_SEPARATOR = '>';
        private const char GROUP_END_SEPARATOR = '|';

        /// <summary>
        /// Sentinel returned by ReadString on a config error; a setting whose stored text is
        /// "error" reads the same.
        /// </summary>
        private const String ERROR = "error";

        private static void Test(string key)
        {
            ReadString(TEST_KEY);
        }

        /// <summary>
        /// A key absent from the file gives "", so callers treat "" as unset; a broken config file
        /// gives the ERROR text, which ReadBoolean checks for.
        /// </summary>
        public static String ReadString(string key)
        {
            try
            {
                // Read from the file each time: under Mono, RefreshSection leaves AppSettings with the
                // values it read first, so UpdateString's changes would not be seen.
                return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key]?.Value ?? "";
            }
            catch (ConfigurationErrorsException)
            {
                Console.WriteLine(Resources.errorWriteConfig);
                return ERROR;
            }
        }

        public static bool ReadBoolean(string key) {
            string value = ReadString(key);
            if (value == ERROR)
                return false;

            // Only the exact text "True", as written by UpdateBoolean through bool.ToString, reads
            // as true; a missing key or any other text gives false.
            return value == "True";
        }

        /// <summary>
        /// Adds the key if absent, else overwrites its value, then saves only what changed; a
        /// config error is printed and the write is dropped.
        /// </summary>
        public static void UpdateString(string key, string value)
        {
            try
            {
                var configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                var settings = configFile.AppSettings.Settings;
                if (settings[key] == null)
                {
                    settings.Add(key, value);
                }
                else
                {
                    settings[key].Value = value;
                }
                configFile.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection(configFile.AppSettings.SectionInformation.Name);
            }
            catch (ConfigurationErrorsException)
            {
                Console.WriteLine(Resources.errorWriteConfig);
            }
        }

        public static void UpdateBoolean(string key, bool value)
        {
            UpdateString(key, value.ToString());
        }

        /// <summary>
        /// Reading an empty setting splits into one "" entry, which is why that case starts a new
        /// one-entry list. Example: stored "a:b", adding "c" stores "a:b:c"; adding "a" returns the
        /// list unchanged and writes nothing.
        /// </summary>
        public static string[] AddEmptyTranslation(string key)
        {
            var translations = GetEmptyTranslations();

            if (translations.Length >= 1 && translations[0] != "")
            {
                foreach (string translation in translations)
                {
                    if (translation == key)
                        return translations;
                }

                translations = translations.Concat(new string[] { key }).ToArray();
            }
            else
            {
                translations = new string[] { key };
            }

            UpdateString(EMPTY_TRANSLATION_KEY, String.Join(ITEM_SEPARATOR.ToString(), translations));
            return translations;
        }

        /// <summary>
        /// Drops every entry equal to the key, duplicates included, and stores the rest. Example:
        /// "a:b:a" minus "a" stores "b". When nothing is left, or the list was empty (a single ""
        /// entry), an empty array is returned and "" is stored.
        /// </summary>
        public static string[] RemoveEmptyTranslation(string key)
        {
            var translations = GetEmptyTranslations();
            var newTranslations = new string[translations.Count(translation => translation != key)];

            int index = 0;

            if (newTranslations.Length != 0 && translations.Length >= 1 && translations[0] != "")
            {
                foreach (string translation in translations)
                {
                    if (translation != key)
                        newTranslations[index++] = translation;
                }
            }
            else
            {
                newTranslations = new string[0];
            }

            UpdateString(EMPTY_TRANSLATION_KEY, String.Join(ITEM_SEPARATOR.ToString(), newTranslations));
            return newTranslations;
        }

        public static string[] GetEmptyTranslations()
        {
            // A key holding ':' would come back as two entries.
            return ReadString(EMPTY_TRANSLATION_KEY).Split(ITEM_SEPARATOR);
        }

        public static void InitializeLastDirectory()
        {
            var lastDirctory = ReadString(LAST_DIRECTORY_KEY);
            if (lastDirctory == "" || !Directory.Exists(lastDirctory))
            {
                // We'll need to initialize the last directory
                UpdateString(LAST_DIRECTORY_KEY, GetInstallDirectory());
            }
        }

        private static string GetInstallDirectory()
        {
            string uninstallString = (string)Registry.GetValue(
                @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Foxmail",
                "UninstallString",
                null);

            if (uninstallString == null || uninstallString.LastIndexOf(@"\") == -1)
                return "";

            // Need to replace the unstallation file by the installation folder
            return uninstallString.Substring(0, uninstallString.LastIndexOf(@"\"));
        }
    }
}
