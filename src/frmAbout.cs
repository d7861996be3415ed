/*
 * Shows the About box: fills the rich text box with centered version, credit, license and
 * repository lines, and opens any clicked link through Tools.OpenInBrowser.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FMTranslate.Properties;

namespace FMTranslate
{
    public partial class frmAbout : Form
    {
        private const string FONT = "Arial";
        private readonly Font titleFont = new Font(FONT, 20);

        public frmAbout()
        {
            // The controls must exist before FillRitchText writes into rtbAbout.
            InitializeComponent();
            FillRitchText();
            // The title font belongs to the form and is freed when the form is disposed.
            Disposed += (sender, e) => titleFont.Dispose();
        }

        private void FillRitchText()
        {
            // Font and alignment are set on the empty selection first, so all text appended
            // afterwards comes out as centered 10-point Arial.
            rtbAbout.SelectionFont = new Font(FONT, 10);
            rtbAbout.SelectionAlignment = HorizontalAlignment.Center;

            rtbAbout.AppendText(Resources.version + " " + Application.ProductVersion);
            rtbAbout.AppendText(Environment.NewLine);
            rtbAbout.AppendText(Environment.NewLine);

            rtbAbout.AppendText(Resources.FoxTrans + Environment.NewLine);
            rtbAbout.AppendText(Environment.NewLine);

            rtbAbout.AppendText(Resources.iconesLicense + Environment.NewLine);
            rtbAbout.AppendText(Environment.NewLine);

            rtbAbout.AppendText(Resources.GPLv3 + Environment.NewLine +
                                Resources.repository + Environment.NewLine);
            rtbAbout.AppendText(Environment.NewLine);

            rtbAbout.AppendText(Resources.copyright);
        }

        private void rtbAbout_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            Tools.OpenInBrowser(e.LinkText);
        }
    }
}
