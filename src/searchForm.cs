using System.Windows.Forms;

namespace FMTranslate
{
    /// <summary>
    /// Modeless search window. While it is visible, Next and Previous of the main window use its
    /// text and options.
    /// </summary>
    public partial class searchForm : Form
    {
        public searchForm()
        {
            InitializeComponent();
        }

        public string GetSearchString()
        {
            return txtSearch.Text;
        }

        /// <summary>
        /// Options from the check boxes, on the list of the main window, searching down.
        /// </summary>
        public searchOptions GetOptions()
        {
            mainForm main = (mainForm)Tools.GetForm("mainForm");
            searchOptions options = new searchOptions(possibleWay.down, main.GetListView());

            options.Key = chkKey.Checked;
            options.Original = chkOriginal.Checked;
            options.Translate = chkTranslate.Checked;
            options.CaseSensitive = chkCaseSensitive.Checked;
            options.IgnoreAllEmpty = chkIgnoreAllEmpty.Checked;
            options.IgnoreDepreciate = chkIgnoreDepreciate.Checked;

            return options;
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            FmSearch.GotoItem(GetSearchString(), GetOptions());
        }

        /// <summary>
        /// The window is only hidden, so that the main window can show it again.
        /// </summary>
        private void searchForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
