/*
 * Finds the next or previous row of a three-column ListView (key, original, translation) whose
 * chosen columns contain a search text, then selects that row and scrolls to it. GotoItem picks
 * the start row from the current selection. CheckItem tests the key column and then hands the
 * original and translation columns to CheckInText, and the first hit ends the scan. An empty
 * search text instead looks for empty cells, skipping rows the options exclude. When a scan fails,
 * the user may be offered one wrap-around pass.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FMTranslate.Properties;

namespace FMTranslate
{
    /// <summary>
    /// Search direction: next scans down the list, previous scans up.
    /// </summary>
    public enum possibleWay
    {
        next,
        previous,
        /// <summary>
        /// An alias of next, so tests against down also match next.
        /// </summary>
        down = next
    }

    public class searchOptions
    {
        public Boolean Key { get; set; }
        public Boolean Original { get; set; }
        public Boolean Translate { get; set; }
        public Boolean CaseSensitive { get; set; }
        public string[] EmptyTranslations { get; set; }
        public Boolean IgnoreAllEmpty { get; set; }
        public Boolean IgnoreDepreciate { get; set; }
        public possibleWay Way { get; set; }
        public ListView List { get; set; }
        
        /// <summary>
        /// Defaults search only the translation column, ignore case, and skip all-empty and
        /// deprecated rows; EmptyTranslations starts with a single null entry.
        /// </summary>
        public searchOptions(possibleWay way, ListView list)
        {
            this.Way = way;
            this.List = list;

            this.Key = false;
            this.Original = false;
            this.Translate = true;
            this.CaseSensitive = false;
            this.EmptyTranslations = new string[1];
            this.IgnoreAllEmpty = true;
            this.IgnoreDepreciate = true;
        }
    }


    static class FmSearch
    {
        /// <summary>
        /// Scrolls the row into view and selects it; every caller returns true right after.
        /// </summary>
        private static void FocusedItem(int index, ListView list)
        {
            list.EnsureVisible(index);
            list.Items[index].Selected = true;
        }

        private static Boolean CheckInText(int index, string searchString, int position, searchOptions options)
        {
            StringComparison comparison = options.CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;

            // An empty search matches only an empty cell, for finding untranslated rows. Such a
            // hit is dropped if the key is in EmptyTranslations, if original and translation are
            // both empty while IgnoreAllEmpty is set, or if the original holds the deprecated
            // marker while IgnoreDepreciate is set.
            if (searchString == "" & options.List.Items[index].SubItems[position].Text == searchString)
            {
                if (options.EmptyTranslations.Contains(options.List.Items[index].SubItems[0].Text))
                    return false;

                if (options.IgnoreAllEmpty & options.List.Items[index].SubItems[1].Text == "" && options.List.Items[index].SubItems[2].Text == "")
                    return false;


                if (options.IgnoreDepreciate && options.List.Items[index].SubItems[1].Text.IndexOf(LGBFile.DEPRECATED) != -1)
                    return false;

                FocusedItem(index, options.List);

                return true;
            }

            // '&' is removed from the cell text first, so a search for "Open" finds "&Open".
            if (searchString != "" & options.List.Items[index].SubItems[position].Text.Replace("&", "").IndexOf(searchString, comparison) > -1)
            {
                FocusedItem(index, options.List);

                return true;
            }
            return false;
        }

        private static Boolean CheckItem(int index, string searchString, searchOptions options)
        {
            StringComparison comparison = options.CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;

            // The key column is searched only with a non-empty text, so an empty search never
            // matches a key; columns are tried in the order key, original, translation.
            if (options.Key & searchString != "" & options.List.Items[index].SubItems[0].Text.IndexOf(searchString, comparison) > -1)
            {
                FocusedItem(index, options.List);

                return true;
            }

            if (options.Original && CheckInText(index, searchString, 1, options))
                 return true;

            if (options.Translate && CheckInText(index, searchString, 2, options))
                 return true;

            return false;
        }
        public static Boolean GotoItem(String searchValue, searchOptions options, Boolean startAgain = false)
        {

            // Example: with 10 rows and row 9 selected, a downward search starts at 10, so the
            // loop checks no rows and the wrap offer follows. Without a selection, or on the
            // retry, the scan starts at the first row of its direction.
            int StartIndex;

            if (!startAgain & options.List.SelectedItems.Count > 0) {
                StartIndex = options.List.SelectedItems[0].Index;

                if (options.Way == possibleWay.down)
                {
                    StartIndex = StartIndex + 1;
                }
                else
                {
                    StartIndex = StartIndex - 1;
                }
            }
            else
            {
                if (options.Way == possibleWay.down)
                {
                    StartIndex = 0;
                }
                else
                {
                    StartIndex = options.List.Items.Count - 1;
                }
            }

            if (options.Way == possibleWay.down)
            {
                for (int i = StartIndex; i < options.List.Items.Count; i++)
                {
                    if (CheckItem(i, searchValue, options))
                    {
                        return true;
                    }
                }
            }
            else
            {
                for (int i = StartIndex; i >= 0; i--)
                {
                    if (CheckItem(i, searchValue, options))
                    {
                        return true;
                    }
                }
            }
            
            // Offers to wrap only when the scan did not start at the first item of its direction.
            // The retry passes startAgain, so the user is asked at most once.
            if (!startAgain && StartIndex != (options.Way == possibleWay.down ? 0 : options.List.Items.Count - 1))
            {
                return (MessageBox.Show(Resources.notFoundAndAgain, Resources.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK) && GotoItem(searchValue, options, true);
            }
            else
            {
                // Example: an upward search in an empty list starts at -1, which equals Count - 1,
                // so only the not-found message is shown.
                MessageBox.Show(Resources.notFound, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);

                return false;
            }
        }
    }
}
