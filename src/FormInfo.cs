using System;
using System.Windows.Forms;

namespace Tijdschrijven.WinformUI
{
    public partial class FormInfo : Form
    {
        public FormInfo(string versie)
        {
            InitializeComponent();
            lblVersie.Text = String.Format("Versie {0}", versie);
        }
    }
}
