using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace FMTranslate
{
    static class Tools
    {
        /// <summary>
        /// Returns the first open form whose Name matches exactly, or null when none is open.
        /// </summary>
        public static Form GetForm(string name)
        {
            return Application.OpenForms.Cast<Form>().Where(frm => frm.Name == name).FirstOrDefault();
        }

        /// <summary>
        /// Opens the address in the shell's browser. Mono's shell execute finds xdg-open but does
        /// not run it, so there xdg-open is run directly.
        /// </summary>
        public static void OpenInBrowser(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "\"" + url + "\"");
            }
            else
            {
                Process.Start(url);
            }
        }
    }
}
