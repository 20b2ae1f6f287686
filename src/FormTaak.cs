using System;
using System.Windows.Forms;

namespace Tijdschrijven.WinformUI
{
    public partial class FormTaak : Form
    {
        private const int MaxNaamLengte = 50;

        private Tijdschrijven.WinformUI.Service.Service _srv;
        private string _gebruiker;
        private string _wachtwoord;
        private int    _projectId;
        private int    _clientId;

        /// <summary>
        /// Id van de aangemaakte taak, -1 zolang er geen taak is aangemaakt.
        /// </summary>
        public int TaakId = -1;

        public FormTaak(Tijdschrijven.WinformUI.Service.Service srv, string gebruiker, string wachtwoord, int projectId, int clientId)
        {
            InitializeComponent();
            _srv        = srv;
            _gebruiker  = gebruiker;
            _wachtwoord = wachtwoord;
            _projectId  = projectId;
            _clientId   = clientId;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(Common.GetIdentifierRegEx(MaxNaamLengte));
            if (!rx.IsMatch(txtNaam.Text))
            {
                MessageBox.Show("Ongeldige naam voor de taak.", "Urenregistratie.example");
                return;
            }

            try
            {
                TaakId = _srv.NieuweTaak(_gebruiker, _wachtwoord, _projectId, txtNaam.Text, checkBoxZichtbaar.Checked, checkBoxWerktijd.Checked, _clientId);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Urenregistratie.example");
                return;
            }

            if (TaakId > 0)
                DialogResult = DialogResult.OK;
            else
                MessageBox.Show("De taak kon niet worden aangemaakt. Alleen een beheerder kan taken aanmaken.", "Urenregistratie.example");
        }
    }
}
