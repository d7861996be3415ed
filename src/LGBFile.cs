/*
 * Holds one loaded language file: its path, the header text up to the end marker, a two-column
 * array of key and value rows, and the groups that split those rows. LGBReader fills it through
 * OriginalHeader, SetValues and SetGroups, and LGBWriter reads the header and groups back. The
 * static table converts between the control character stored before '=' in the file and type names
 * used in keys, such as ".caption".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FMTranslate.Properties;

namespace FMTranslate
{
    class LGBFile
    {
        #region Public Structures

        /// <summary>
        /// Three-character markers that are each other's reverse: the header ends at the first
        /// FF2FD_SEPARATOR, a key holding FD2FF_SEPARATOR then FF2FD_SEPARATOR starts a new group,
        /// and the closing line ends with FD2FF_SEPARATOR.
        /// </summary>
        public const string FD2FF_SEPARATOR = "ýþÿ";
        public const string FF2FD_SEPARATOR = "ÿþý";

        public const string CR_LN = "\r\n";
        /// <summary>
        /// Code page 1252 is single-byte, so each file byte is read as exactly one char.
        /// </summary>
        public const int extendedASCII = 1252;

        public const string DEPRECATED = "~!!~";

        public const string RES_STRINGS = "ResStrings";
        /// <summary>
        /// Suffix given to keys that carry no type character, and the name of the first group.
        /// </summary>
        public const string FIRSTGROUP = "." + RES_STRINGS;

        public const string UNKNOWN = "Unknown";
        public string OriginalHeader { get; set; }

        /// <summary>
        /// ResStrings maps to ' ', but GetLabelSeparator gives it a bare "=" and the reader only
        /// looks up characters below ' '.
        /// </summary>
        public static Dictionary<String, char> itemtypes = new Dictionary<String, char>()
        {
                { "caption", (char)0x01 },
                { "hint", (char)0x02 },
                { "items", (char)0x03 },
                { "text", (char)0x04 },
                { "widecaption", (char)0x07 },
                { "ResStrings", ' ' }
        };

        /// <summary>
        /// Reverse lookup with a leading dot: character 1 gives ".caption"; a character not in the
        /// table gives ".Unknown(n)" with its code, such as ".Unknown(5)", which GetLabelSeparator
        /// turns back.
        /// </summary>
        public static string GetTypeName(char character)
        {
            if (itemtypes.ContainsValue(character))
            {
                foreach (KeyValuePair<string, char> item in itemtypes)
                {
                    if (item.Value == character)
                    {
                        return "." + item.Key;
                    }
                }
            }

            return ".Unknown(" + (int)character + ")";
        }

        /// <summary>
        /// Builds the text written between key and value. Example: "caption" gives '.', character
        /// 1, '='; "Unknown(5)" gives '.', character 5, '='; "ResStrings" gives "="; any other
        /// label gives ".=".
        /// </summary>
        public static string GetLabelSeparator(string label)
        {
            string stringTag = ".";

            if (label.IndexOf(UNKNOWN) != -1)
            {
                int init = label.LastIndexOf('(') + 1;
                stringTag += ((char)Int32.Parse(label.Substring(init, label.LastIndexOf(')') - init))).ToString();

            }
            else if (itemtypes.ContainsKey(label))
            {
                if (label == RES_STRINGS)
                {
                    stringTag = "";
                }
                else
                {
                    stringTag += itemtypes[label].ToString();
                }
            }

            return stringTag + "=";
        }

        #endregion Public Structures

        #region Headers

        public string GetHeader()
        {
            return this.OriginalHeader;
        }

        /// <summary>
        /// Only reports whether the text holds the header end marker; nothing is stored.
        /// </summary>
        public Boolean SetHeader(string header)
        {
            if (header.IndexOf(FF2FD_SEPARATOR) != -1)
            {
                return true;
            }

            return false;
        }

        #endregion Headers

        #region Values

        public void SetValues(string[,] data)
        {
            this.values = data;
        }

        public string[,] GetValues()
        {
            // Before SetValues is called, a new 1×2 array of nulls is returned instead of null.
            return this.values == null ? new string[1, 2] : this.values;
        }

        private List<LGBGroup> groups;
        private string[,] values;
        private string path;

        #endregion Values

        #region Groups

        public void SetGroups(List<LGBGroup> data)
        {
            this.groups = data;
        }

        public List<LGBGroup> GetGroups()
        {
            return this.groups;
        }

        /// <summary>
        /// Matches by substring and the last matching group wins; with no match a new empty group
        /// is returned.
        /// </summary>
        public LGBGroup GetGroup(string searchName)
        {
            LGBGroup group = new LGBGroup();

            foreach (LGBGroup g in this.groups)
            {
                if (g.Name.IndexOf(searchName) != -1)
                {
                    group = g;
                }
            }

            return group;
        }

        /// <summary>
        /// Only allocates End − Start rows; nothing is copied in.
        /// </summary>
        public string[,] GetValuesOfGroup(LGBGroup group)
        {
            return new string[group.End - group.Start, 2];
        }

        public string[] SearchValueInGroup(string search, LGBGroup group)
        {
            string[] result = new string[2];

            // End is inclusive here; with no match both result cells stay null.
            for (int i = group.Start; i <= group.End; i++)
            {
                if (this.values[i, 0] == search)
                {
                    result[0] = this.values[i, 0];
                    result[1] = this.values[i, 1];
                    
                    return result;
                }
            }

            return result;
        }

        #endregion Groups

        #region Files

        public string GetPath()
        {
            return this.path;
        }

        // Constructor
        public LGBFile(string path)
        {
            // For a path with no file behind it, the stored path stays null.
            if (System.IO.File.Exists(path))
            {
                this.path = path;
            }
            this.OriginalHeader = "";
            this.groups = new List<LGBGroup>();
        }
        #endregion Files
    }
}
