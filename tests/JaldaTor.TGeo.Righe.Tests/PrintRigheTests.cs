using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using combit.ListLabel24;
using RallaTec.TGeo.Objects;
using Xunit;

namespace JaldaTor.TGeo.Righe.Tests
{
    /// <summary>
    /// The quote-line report: what it hands to the report engine, and what an export says when the
    /// quote data cannot be read (here always, since the quote-line tables need OLE DB).
    /// </summary>
    public class PrintRigheTests : IDisposable
    {
        private readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tgeo-printrighe-" + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose() => Directory.Delete(_dir, true);

        private PrintRighe Report()
        {
            var ambiente = (Ambiente)Riflessione.Vuoto(typeof(Ambiente));
            Riflessione.Imposta(ambiente, "RivEffettivo", new Rivenditore());
            string lst = Path.Combine(_dir, "LayoutRighe.lst");
            File.WriteAllText(lst, "");
            return new PrintRighe("", new Preventivo { sId = "P1", sPostazioneId = "POST" }, new Cliente(), ambiente)
            {
                Selected = new PrintRighe.lst { Descrizione = "Report", Lst = lst, Default = true }
            };
        }

        [Fact]
        public void DatiRivenditore_HandsTheEngineALogoItCanStillDraw()
        {
            using (PrintRighe report = Report())
            {
                Riflessione.Chiama(report, "initLL");
                Riflessione.Chiama(report, "DatiRivenditore", new PrintSettings());

                var ll = (ListLabel)Riflessione.Leggi(report, "LL");
                var logo = (Bitmap)ll.Variables.Items.Single(v => v.Key == "Logo").Value;
                using (var pagina = new Bitmap(100, 100))
                using (Graphics g = Graphics.FromImage(pagina))
                    g.DrawImage(logo, 0, 0, 60, 19);
            }
        }

        [Fact]
        public void SalvaPdf_WhenTheQuoteDataCannotBeRead_ReportsFailureAndWritesNoFile()
        {
            string pdf = Path.Combine(_dir, "Q1.pdf");
            var messaggi = new List<string>();
            using (PrintRighe report = Report())
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        messaggi.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                    }
                };
                timer.Start();
                bool salvato = report.SalvaPdf(pdf);
                timer.Stop();

                Assert.False(salvato);
                Assert.False(File.Exists(pdf));
                Assert.Single(messaggi);
            }
        }
    }
}
