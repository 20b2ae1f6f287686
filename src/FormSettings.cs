using System.Windows.Forms;

namespace Tijdschrijven.WinformUI
{
    public partial class FormSettings : Form
    {
        public FormSettings()
        {
            InitializeComponent();
        }

        public bool StopOnShutdown
        {
            get { return checkBoxStopOnShutdown.Checked; }
            set { checkBoxStopOnShutdown.Checked = value; }
        }

        public bool MinimizeOnStart
        {
            get { return checkBoxMinimizeOnStart.Checked; }
            set { checkBoxMinimizeOnStart.Checked = value; }
        }
    }
}
