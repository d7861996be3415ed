/*
 * Parses a language file into an LGBFile. The file is read as code page 1252 and the header is cut
 * at the first end marker. Each later line gives a key from the text before '=' and a value from
 * the text up to CRLF, re-decoded as UTF-8. A key holding both markers opens a new group. A
 * group's name, and the real key of its first row, are known only once the next group line or the
 * closing line repeats that name, so the previous group is finished at that point. The closing
 * line has no '=' and ends the scan.
 */
using FMTranslate.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using static FMTranslate.LGBFile;

namespace FMTranslate
{
    static class LGBReader
    {
        // File-based methods

        private static int GetHeaderEnd(String data)
        {
            // If no marker is found, IndexOf gives -1 and the result is 2, so GetHeader returns
            // two characters and Read rejects the file.
            return data.IndexOf(LGBFile.FF2FD_SEPARATOR) + FF2FD_SEPARATOR.Length;
        }

        private static String GetHeader(String data)
        {
            if (data.Length > 1)
            {
                return data.Substring(0, GetHeaderEnd(data));
            }
            else
            {
                return "";
            }
        }
        public static Boolean UTF8Encode { get; set; }

        public static void Read(ref LGBFile file)
        {
            string originalData = File.ReadAllText(file.GetPath(), Encoding.GetEncoding(extendedASCII));

            file.OriginalHeader = GetHeader(originalData);

            if(file.OriginalHeader.Length <= 2)
            { 
                MessageBox.Show(Resources.notCorrectFile, Resources.error, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            GetData(ref file, originalData);
        }

        private static LGBGroup GetGroupInfo(string data, int currentPosition)
        {
            LGBGroup newGroup = new LGBGroup();

            // The text after both markers starts with the new group's type character; the rest,
            // its name run on into its first key, is kept as Name and Nextline until the next
            // group line supplies the real name.
            int pos = data.IndexOf(FD2FF_SEPARATOR);

            string t = data.Substring(pos + FD2FF_SEPARATOR.Length + FF2FD_SEPARATOR.Length);
            newGroup.Name = t.Substring(1);
            newGroup.Type = t[0];
            // A prefix starting with 'T' is taken whole; otherwise its first character, a type
            // character, is dropped.
            if (data[0] == 'T')
            {
                newGroup.Previous = data.Substring(0, pos);
            }
            else
            {
                newGroup.Previous = data.Substring(1, pos - 1);
            }
            newGroup.Nextline = t.Substring(1);

            newGroup.Start = currentPosition;

            return newGroup;
        }

        private static string GetValue(string body, bool UTF8Encode = true)
        {
            // The value runs from the first '=' to the first CRLF of body, which GetData keeps
            // trimmed so that it starts at the current line.
            int pos = body.IndexOf('=') + 1;

            string ctn = body.Substring(pos, body.IndexOf(CR_LN) - pos);

            if (UTF8Encode)
            {
                // The 1252 chars map back to the file's bytes, which are then read as UTF-8;
                // LGBWriter does the reverse when saving.
                ctn = Encoding.UTF8.GetString(Encoding.GetEncoding(extendedASCII).GetBytes(ctn));
            }

            return ctn;
        }

        /// <summary>
        /// One row per line: per '\n', and one more for a last line without it, such as a closing
        /// line with no CRLF. Rows left unused at the end stay null.
        /// </summary>
        private static int GetArrayLength(string body)
        {
            // Example: "a=1\r\nb=2" holds one '\n' and no final one, giving two rows.
            int arrayLength = 0;

            for (int i = 0; i < body.Length; i++)
            {
                if (body[i] == '\n')
                {
                    arrayLength++;
                }
            }

            return body.EndsWith("\n") ? arrayLength : arrayLength + 1;
        }

        public static void GetData(ref LGBFile file, string fileContent)
        {
            if (fileContent.Length == 0)
            {
                MessageBox.Show(Resources.emptyFile, Resources.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                
                return;
            }

            string body = fileContent.Substring(GetHeaderEnd(fileContent));
            if(body == "error")
            {
                return;
            }

            // A leading character 11 is the first group's type, the same Type given to the first
            // group below.
            if (body[0] == 11)
            {
                body = body.Substring(1);
            }

            int arrayLength = GetArrayLength(body);

            string[,] strings_data = new string[arrayLength, 2];

            List<LGBGroup> groups = new List<LGBGroup>();
            groups.Add(new LGBGroup(FIRSTGROUP, (char)11, 0));

            char c;
            
            for (int i = 0; i < arrayLength; i++)
            {
                int init = body.IndexOf('=');
                if (init != -1)
                {
                    // The character before '=' gives the entry type: a printable one means a plain
                    // resource string, a control character is a type code preceded by '.'.
                    // Example: "btnOK." plus character 1 plus "=OK" gives key "btnOK.caption";
                    // "Hello=Hi" gives "Hello.ResStrings".
                    c = body[init - 1];

                    if (c >= ' ')
                        strings_data[i, 0] = body.Substring(0, init) + FIRSTGROUP;
                    else
                        strings_data[i, 0] = body.Substring(0, init - 2) + GetTypeName(c);

                    // The first line still carries the first group's name before its key, so the
                    // raw key is saved in Nextline and the ".ResStrings" prefix is cut off.
                    if (i == 0)
                    {
                        groups[0].Nextline = strings_data[i, 0];
                        strings_data[i, 0] = groups.Last().Nextline.Substring(groups[0].Previous.Length);
                    }

                    if (strings_data[i, 0].IndexOf(LGBFile.FD2FF_SEPARATOR + LGBFile.FF2FD_SEPARATOR) != -1)
                    {
                        // The new group starts at this row, so the open group ends one row
                        // earlier; the open group then takes its name from the new group's prefix,
                        // and its first row's key is rebuilt by cutting that prefix from the saved
                        // line.
                        LGBGroup newGroup = GetGroupInfo(strings_data[i, 0], i);

                        // We can manage the end of the group
                        groups.Last().End = newGroup.Start - 1;
                        if (groups.Count > 0)
                        {
                            groups.Last().Name = newGroup.Previous + ".Type(" + (int)groups.Last().Type + ")";

                            if (groups.Last().Nextline.Length > 0)
                            {
                                strings_data[groups.Last().Start, 0] = groups.Last().Nextline.Substring(newGroup.Previous.Length);

                                groups.Last().Nextline = groups.Last().Nextline.Substring(newGroup.Previous.Length);
                            }
                        }

                        groups.Add(newGroup);
                    }

                    // After the value is read, body is cut past this row's CRLF, so the next
                    // search for '=' starts on the next line.
                    strings_data[i, 1] = GetValue(body);

                    // Delete to the next line character
                    body = body.Substring(body.IndexOf(CR_LN) + CR_LN.Length);
                }
                else
                {
                    // Theres no more strings
                    string nextWord = body.Substring(1, body.IndexOf(FD2FF_SEPARATOR) - 1);

                    // The closing line repeats the last group's name between its type character
                    // and the marker; that name finishes the last group, whose End is the last row
                    // that got a key.
                    groups.Last().End = GetLastUseCell(strings_data);
                    groups.Last().Name = nextWord + ".Type(" + (int)groups.Last().Type + ")";

                    strings_data[groups.Last().Start, 0] = groups.Last().Nextline.Substring(nextWord.Length);

                    break;
                }
            }

            file.SetValues(strings_data);
            file.SetGroups(groups);
        }

        private static int GetLastUseCell(string[,] data)
        {
            // Scans from the end for the last row with a key, since rows after the closing line
            // stay null. Example: five rows with 0–3 filled gives 3; if none is filled, the last
            // index is returned.
            int result = data.GetLength(0) - 1;

            for (int i = result; i >= 0; i--)
            {
                if (data[i, 0] != null)
                {
                    result = i;
                    break;
                }
            }

            return result;
        }

        public static bool Write()
        {
            return false;
        }
    }
}
