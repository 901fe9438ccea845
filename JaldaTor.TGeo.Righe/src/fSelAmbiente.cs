using System;
using System.Linq;
using System.Windows.Forms;
using JaldaTor.TGeo.Righe.Data;
using JaldaTor.TGeo.Righe.Data.DataSetRigheTableAdapters;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

namespace JaldaTor.TGeo.Righe
{
    /// <summary>
    /// An environment with no quote options of its own gets them here: the user picks the
    /// environment whose options it starts from (or the shared defaults), and OK saves them for the
    /// new environment.
    /// </summary>
    public partial class fSelAmbiente : fBase
    {
        private const string DEFAULT = "DEFAULT";
        private readonly string connectionString;
        private readonly Ambiente ambiente;

        public fSelAmbiente(string connectionstring, Ambiente ambiente)
        {
            InitializeComponent();
            SalvaLayout = false;
            connectionString = connectionstring;
            this.ambiente = ambiente;

            lbTesto.Text = string.Format(TranslateManager.Traduci("Opzioni di partenza per l'ambiente {0}"), ambiente.NomeVisibile);
            lbAmbienti.Items.Add(DEFAULT);
            var dt = new DataSetRighe.preventivi_flagsDataTable();
            using (var ta = new preventivi_flagsTableAdapter())
            {
                ta.Connection.ConnectionString = connectionstring;
                ta.FillDefault(dt);
            }
            foreach (string c in dt.Select(i => i.postazione_id).Where(i => i != DEFAULT).Distinct())
                lbAmbienti.Items.Add(c);
            lbAmbienti.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies the options of the chosen environment into a new row for this one.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            string scelto = Convert.ToString(lbAmbienti.SelectedItem);
            using (var origine = new PreventivoDefaultFlagsTable(connectionString, scelto))
            using (var nuovo = new PreventivoDefaultFlagsTable(connectionString, ambiente.CodAmbiente))
            {
                var da = origine.DatiRow;
                var a = nuovo.DatiRow;
                foreach (System.Data.DataColumn c in da.Table.Columns)
                {
                    if (c.ColumnName != "preventivo_id" && c.ColumnName != "postazione_id")
                        a[c.ColumnName] = da[c.ColumnName];
                }
                nuovo.Update();
            }
            DialogResult = DialogResult.OK;
        }

        private void btAnnulla_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
