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
    }
}
