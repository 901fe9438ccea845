using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using JaldaTor.TGeO.GUI;
using Xunit;

namespace JaldaTor.TGeO.GUI.Tests
{
    /// <summary>
    /// The grids keep their column layout in UISettings, one file per form and list.
    /// </summary>
    public class DataListSettingsTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own temporary start folder, so tests never share a
        /// UISettings file. Dispose deletes the folder and everything in it.
        /// </summary>
        private readonly string _startDir = Path.Combine(Path.GetTempPath(), "tgeo-uisettings-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_startDir))
                Directory.Delete(_startDir, true);
        }

        private static DataListView NuovaLista(Form form)
        {
            var dlv = new DataListView { Name = "dataListViewPreventivi" };
            foreach (string nome in new[] { "Riferimento", "Stato", "Cliente" })
            {
                var col = new OLVColumn(nome, nome) { Name = nome, Width = 80 };
                dlv.AllColumns.Add(col);
                // Each column goes into both AllColumns and Columns, so every column starts out
                // visible.
                dlv.Columns.Add(col);
            }
            form.Controls.Add(dlv);
            return dlv;
        }

        private static OLVColumn Colonna(DataListView dlv, string nome)
        {
            return dlv.AllColumns.Single(c => c.AspectName == nome);
        }

        [Fact]
        public void LayoutSalvato_TornaNellaListaDelloStessoForm_ConLaPrimaColonnaASinistra()
        {
            using (var form = new Form { Name = "FormMain" })
            {
                var dlv = NuovaLista(form);
                Colonna(dlv, "Stato").IsVisible = false;
                // RebuildColumns takes the hidden Stato out of Columns before saving, so the saved
                // layout includes a hidden column.
                dlv.RebuildColumns();
                Colonna(dlv, "Cliente").Width = 123;
                Colonna(dlv, "Cliente").DisplayIndex = 0;
                DataListSettings.SaveDatagridViewPreventiviSettings(form, dlv, _startDir);
            }

            Assert.True(File.Exists(Path.Combine(_startDir, "UISettings", "FormMaindataListViewPreventivi.uisettings")));
            using (var form = new Form { Name = "FormMain" })
            {
                var dlv = NuovaLista(form);
                DataListSettings.LoadDatagridViewPreventiviSettings(form, dlv, _startDir);

                Assert.Equal(new[] { "Riferimento", "Cliente" }, dlv.Columns.Cast<OLVColumn>().Select(c => c.AspectName));
                Assert.False(Colonna(dlv, "Stato").IsVisible);
                Assert.Equal(123, Colonna(dlv, "Cliente").Width);
                // Cliente was given DisplayIndex 0 before saving, yet after loading Riferimento
                // stays at 0 and Cliente comes back at 1.
                Assert.Equal(0, Colonna(dlv, "Riferimento").DisplayIndex);
                Assert.Equal(1, Colonna(dlv, "Cliente").DisplayIndex);
            }
        }

        [Fact]
        public void FileDiLayoutIllegibile_LasciaLeColonneComeSono()
        {
            Directory.CreateDirectory(Path.Combine(_startDir, "UISettings"));
            // These three bytes are not a layout. Loading must leave the default columns in place
            // rather than throw.
            File.WriteAllBytes(Path.Combine(_startDir, "UISettings", "FormMaindataListViewPreventivi.uisettings"), new byte[] { 1, 2, 3 });
            using (var form = new Form { Name = "FormMain" })
            {
                var dlv = NuovaLista(form);
                DataListSettings.LoadDatagridViewPreventiviSettings(form, dlv, _startDir);

                Assert.Equal(new[] { "Riferimento", "Stato", "Cliente" }, dlv.Columns.Cast<OLVColumn>().Select(c => c.AspectName));
            }
        }
    }
}
