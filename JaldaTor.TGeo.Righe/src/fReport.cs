using System;
using System.Collections.Generic;

namespace JaldaTor.TGeo.Righe
{
    /// <summary>
    /// Lists the report layouts; choosing one raises Report with it, and the caller prints.
    /// </summary>
    public partial class fReport : fBase
    {
        public class event_rep : EventArgs
        {
            public PrintRighe.lst Lst { get; }

            public event_rep(PrintRighe.lst lst)
            {
                Lst = lst;
            }
        }

        public event EventHandler<event_rep> Report;

        public fReport(List<PrintRighe.lst> elenco)
        {
            InitializeComponent();
            SalvaLayout = false;
            EscClose();

            lbReport.DisplayMember = "Descrizione";
            foreach (PrintRighe.lst l in elenco)
                lbReport.Items.Add(l);
            // Preselecting the first entry lets OK work at once; an empty list leaves nothing
            // selected.
            if (lbReport.Items.Count > 0)
                lbReport.SelectedIndex = 0;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // With no selection nothing is raised; this form does not close itself.
            if (lbReport.SelectedItem is PrintRighe.lst l)
                Report?.Invoke(this, new event_rep(l));
        }

        private void lbReport_DoubleClick(object sender, EventArgs e)
        {
            // Double-click acts as OK.
            btOk_Click(sender, e);
        }
    }
}
