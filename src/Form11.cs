/*
 * Shows a fixed-size Help window with read-only text from resources; OK, also the Escape key's
 * button, closes it.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    public partial class Form11 : Form
    {
        public Form11()
        {
            InitializeComponent();
        }

        private void Form11_Load(object sender, EventArgs e)
        {

        }

        private void OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
