using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using JaldaTor.TGeO.GUI.Preview;
using RallaTec.TGeo.Objects;
using Xunit;

namespace JaldaTor.TGeO.GUI.Tests
{
    /// <summary>
    /// The attachments of the selected quote, listed beside its preview.
    /// </summary>
    public class PanelAnteprimeNoteTests
    {
        [Fact]
        public void Allegati_IconaDalTipoODallEstensione_GrassettoLAnteprima()
        {
            using (var form = new Form())
            {
                var pannello = new PanelAnteprimeNote { Dock = DockStyle.Fill };
                form.Controls.Add(pannello);
                form.Show();
                var lista = (DataListView)pannello.Controls.Find("dataListViewOggetti", true).Single();

                // An unknown or empty type falls back to the extension, whatever its case, so
                // "Cucina.JPG" is an image and "relazione.txt" a document. "PDF " with its space
                // and capitals still counts as PDF, and zip gets no icon.
                lista.SetObjects(new[]
                {
                    new Oggetto { sFileTipo = "PDF ", sFileNome = "offerta" },
                    new Oggetto { sFileTipo = "scansione", sFileNome = "Cucina.JPG", bAnteprima = true },
                    new Oggetto { sFileTipo = "", sFileNome = "relazione.txt" },
                    new Oggetto { sFileTipo = "hsf", sFileNome = "modello" },
                    new Oggetto { sFileTipo = "zip", sFileNome = "archivio.zip" },
                });

                // 0 image, 1 PDF, 2 document, 3 3D model, -1 no icon.
                Assert.Equal(new[] { 1, 0, 2, 3, -1 }, lista.Items.Cast<ListViewItem>().Select(i => i.ImageIndex));
                // Only the attachment marked as the preview is bold.
                Assert.Equal(new[] { false, true, false, false, false }, lista.Items.Cast<ListViewItem>().Select(i => i.Font.Bold));
            }
        }
    }
}
