/*
 * Dialog that records keyboard shortcuts from two text boxes and saves them as XML. KeyPress
 * stores the typed character, then KeyUp shows the modifiers plus that character and stores the
 * full key data in the slot named by the box's Tag. Pressing Ok writes every filled slot to
 * keys.xml, shaped by the keys.xsd schema.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Tijdschrijven.WinformUI
{
    public partial class FormKeys : Form
    {
        DataSet _projecten;
        DataSet _taken;

        private char lastkey;
        /// <summary>
        /// One slot per Tag index; a null slot has no shortcut and is not written out.
        /// </summary>
        private Keys?[] keys = new Keys?[10];
        
        public FormKeys(DataSet projecten, DataSet taken)
        {
            InitializeComponent();
            _projecten = projecten;
            _taken = taken;
            InitCombo(comboBox1, _projecten, _taken);

            for (int i = 0; i < 10; i++)
                keys[i] = null;
        }

        private void InitCombo(ComboBox cmb, DataSet projecten, DataSet taken)
        {
            cmb.Items.Clear();
            foreach (DataRow project in projecten.Tables[0].Rows)
            {
                DataRow[] rows = taken.Tables[0].Select(String.Format("ProjectId = {0}", project["Id"]));
                foreach (DataRow row in rows)
                {                 
                }                
            }            
        }

        private void txtKey1_KeyUp(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
            e.Handled = true;
            // Releasing a modifier key on its own records nothing, so a shortcut is taken only
            // when its main key is released.
            if (e.KeyData.ToString() == "ShiftKey" ||
                e.KeyData.ToString() == "ControlKey" ||
                e.KeyData.ToString() == "LWin" ||
                e.KeyData.ToString() == "RWin" ||
                e.KeyData.ToString() == "Menu")
                return;

            string val = "";
            if (e.Alt)
                val += "alt ";
            if (e.Control)
                val += "ctrl ";
            if (e.Shift)
                val += "shift ";

            ((TextBox)sender).Text = val + lastkey.ToString();
            // Tag "0" or "1" picks the slot, and KeyData carries the modifier flags, so Ctrl+K is
            // stored as one combined value.
            keys[int.Parse((string)((TextBox)sender).Tag)] = e.KeyData;
        }

        private void txtKey1_KeyPress(object sender, KeyPressEventArgs e)
        {
            lastkey = e.KeyChar;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            ds.ReadXmlSchema(Common.GetPath("xsd\\keys.xsd"));
                        
            for (int i = 0; i < 10; i++)
                if (keys[i] != null)
                {
                    // Each row holds the key data as an int and the slot index as TaakId, so the
                    // schema's first table must define these columns.
                    DataRow row = ds.Tables[0].NewRow();
                    row["Key"] = (int)keys[i];
                    row["TaakId"] = i;
                    ds.Tables[0].Rows.Add(row);
                }
            ds.WriteXml(Common.GetPath("keys.xml"));
        }
    }
}
