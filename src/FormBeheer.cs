/*
 * Form whose constructor only lays out the designer-built tree view.
 */
using System.Windows.Forms;

namespace Tijdschrijven.WinformUI
{
    public partial class FormBeheer : Form
    {
        public FormBeheer()
        {
            InitializeComponent();
        }

        private void FillTreeviewKlanten()
        {
        }
    }
}
