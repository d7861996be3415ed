using System.Windows.Forms;

namespace FMTranslate
{
    /// <summary>
    /// Setup dialog: turns the date/time version function on or off.
    /// </summary>
    public partial class setupForm : Form
    {
        public setupForm()
        {
            InitializeComponent();
            chkDateTime.Checked = FmConfig.ReadBoolean(FmConfig.DATETIME_FUNCTION_KEY);
        }

        /// <summary>
        /// Saves the choice, and the main window shows or hides the function at once.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            FmConfig.UpdateBoolean(FmConfig.DATETIME_FUNCTION_KEY, chkDateTime.Checked);
            ((mainForm)Tools.GetForm("mainForm")).HiddenFunction();
        }
    }
}
