using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    static class Program
    {
        /// <summary>
        /// Opens the dialog named by the first argument: edit, rating, or Help for anything else.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string name = args.Length > 0 ? args[0] : "";
            Form form;
            if (name == "edit")
            {
                form = new Edit();
            }
            else if (name == "rating")
            {
                form = new Form10();
            }
            else
            {
                form = new Form11();
            }
            form.ShowDialog();
        }
    }
}
