/*
 * Turns the edited ListView rows back into file text and writes it after the master file's header
 * in code page 1252. The text mirrors what LGBReader parses. The first group's type and name run
 * straight into the first key. Each group change writes the old group's type and name, both
 * markers, then the new type and name. A closing line ends the text.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using FMTranslate.Properties;


namespace FMTranslate
{
    static class LGBWriter
    {
        private static string GetTranslationsToString(ListView.ListViewItemCollection items, System.Collections.Generic.List<LGBGroup> groups)
        {
            string transformedFile = "";
            int posCurrenGroup = 0;

            transformedFile += groups[posCurrenGroup].Type + groups[posCurrenGroup].ToString();

            foreach (ListViewItem item in items)
            {
                // Rows must come in group order: each change of group name moves only to the next
                // group in the list.
                if(item.Group.Name != groups[posCurrenGroup].Name)
                {
                    posCurrenGroup++;
                    
                    transformedFile += groups[posCurrenGroup-1].Type + groups[posCurrenGroup-1].ToString() + LGBFile.FD2FF_SEPARATOR + LGBFile.FF2FD_SEPARATOR;
                    transformedFile += groups[posCurrenGroup].Type + groups[posCurrenGroup].ToString();
                }
                
                String[] items_subitems = item.SubItems[0].Text.Split('.');
                // Example: "btnOK.caption" writes "btnOK", then '.', character 1 and '='; a key
                // like ".x.caption" keeps ".x" and "caption".
                if (items_subitems.Count() >= 3)
                {
                    items_subitems[0] = "." + items_subitems[1];
                    items_subitems[1] = items_subitems[2];
                }

                transformedFile += items_subitems[0];
                transformedFile += LGBFile.GetLabelSeparator(items_subitems[1]);
                // Each UTF-8 byte of the translation becomes one 1252 char, so writing in 1252
                // puts those bytes in the file, the reverse of the reader's GetValue.
                transformedFile += Encoding.GetEncoding(LGBFile.extendedASCII).GetString(Encoding.UTF8.GetBytes(item.SubItems[2].Text));
                transformedFile += LGBFile.CR_LN;
            }

            // The closing line ends with a CRLF too, as the entry lines do.
            transformedFile += groups[posCurrenGroup].Type + groups[posCurrenGroup].ToString() + LGBFile.FD2FF_SEPARATOR + LGBFile.CR_LN;

            return transformedFile;
        }

        /// <summary>
        /// A failed write is shown in an error message box instead of being thrown.
        /// </summary>
        public static void Save(LGBFile masterLGB, ListView data, string path)
        {
            // customHeader is only the custom header (1st part)
            string customHeader = masterLGB.GetHeader().Replace("GB2312", "Custom");
            String savedFile = GetTranslationsToString(data.Items, masterLGB.GetGroups());
            string customized = customHeader + savedFile;

            try
            {
                File.WriteAllText(path, customized, Encoding.GetEncoding(LGBFile.extendedASCII));

                MessageBox.Show(Resources.fileCreated, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Resources.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
