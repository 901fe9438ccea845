using System;
using System.IO;
using System.Linq;
using System.Threading;
using DevExpress.XtraLayout;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.Objects;
using Xunit;

namespace JaldaTor.TGeo.Righe.Tests
{
    /// <summary>
    /// The extra header fields dialog of a quote on a SQLite file: its Load empties the fields
    /// group and lays out one item per field.
    /// </summary>
    public class CampiExtraTestataTests
    {
        [Fact]
        public void Load_LasciaNelGruppoSoloLeVociDeiCampi()
        {
            // A new folder each run, so the SQLite file starts empty. It is deleted only when
            // every assert passes.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tgeo-campi-" + Guid.NewGuid().ToString("N"))).FullName;
            string connectionString = "Provider=SQLite;Data Source=" + Path.Combine(dir, "tgeo.sqlite") + ";Version=3;BinaryGUID=False";
            using (Database db = new Database(connectionString))
            {
                db.CreateBaseDatabase(true);
            }
            var preventivo = new Preventivo(1, "P1", "Cucina") { sId = "1" };
            using (var library = new RallaTec.TGeo.DataLibrary.Library(connectionString))
            {
                // The customer is inserted first, so the quote can carry its id.
                preventivo.iClienteId = library.TGeoDA.InsertClienteDetailed(new Cliente { sRagioneSociale = "Rossi" }, null, true);
                library.TGeoDA.InsertPreventivo(preventivo, null);
            }
            var cet = new CampiExtraTestata(connectionString, preventivo, null);
            // One Label field, which should lay out as one item with an empty caption.
            cet.ListaCampi.Add(new Campo { Codice = "T1", Descrizione = "Misure", TipoCampo = tipo_campo_extra.Label });
            string[] voci = null;
            Exception errore = null;

            // On a thread of its own, so a Load that never ends fails the test instead of hanging it.
            var load = new Thread(() =>
            {
                try
                {
                    using (var f = new fCampiExtraTestata(connectionString, preventivo, null, cet))
                    {
                        // The Load handler is called directly, without showing the form.
                        Riflessione.Chiama(f, "fCampiExtraTestata_Load", f, EventArgs.Empty);
                        voci = ((LayoutControlGroup)Riflessione.Leggi(f, "lgCampiExtra")).Items.Select(i => i.GetType().Name + ":" + i.Text).ToArray();
                    }
                }
                catch (Exception ex)
                {
                    errore = ex;
                }
            }) { IsBackground = true };
            load.Start();

            Assert.True(load.Join(TimeSpan.FromSeconds(30)), "Load did not end");
            Assert.Null(errore);
            // Whatever the group held before Load is gone. Only the field's item and the trailing
            // empty space remain.
            Assert.Equal(new[] { "LayoutControlItem:", "EmptySpaceItem:" }, voci);
            Directory.Delete(dir, true);
        }
    }
}
