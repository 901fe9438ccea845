using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using Xunit;

namespace RallaTec.TGeo.Tests
{
    /// <summary>
    /// The dealer data of an environment (Azioni, Dati rivenditore) across a restart: the main
    /// window's close writes the cache that the next start reads.
    /// </summary>
    public class DatiRivenditoreTests : IDisposable
    {
        private readonly DirectoryInfo _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tgeo-rivenditore-" + Guid.NewGuid().ToString("N")));

        public void Dispose()
        {
            AmbientiManager.Manager?.Clear();
            _dir.Delete(true);
        }

        /// <summary>
        /// The start: the environment read from its ini (no licence), then the cache of the
        /// program's folder.
        /// </summary>
        private Ambiente Avvia()
        {
            string metron = Directory.CreateDirectory(Path.Combine(_dir.FullName, "Metron4")).FullName;
            File.WriteAllText(Path.Combine(metron, "Metron4.exe"), "");
            File.WriteAllText(Path.Combine(_dir.FullName, "cucine.ini"), "[ambiente]\r\nnome=Cucine\r\nPathMetron=" + Path.Combine(metron, "Metron4.exe") + "\r\nWorkingDirMetron=" + metron + "\r\n");
            AmbientiManager.CreaAmbientiManager();
            AmbientiManager.Manager.Clear();
            AmbientiManager.Manager.FillMulti(_dir, _dir.FullName, null);
            WebCacher.InitMono(_dir.FullName, false);
            return AmbientiManager.Manager.AmbientiValidi.Single();
        }

        [Fact]
        public void DealerDataSaved_IsReadAgainAfterTheProgramIsClosedAndStarted()
        {
            // as FormDatiRivenditore.popUp leaves it after Save
            Rivenditore riv = Avvia().DatiRivenditore;
            riv.IsModificatoDaUtente = true;
            riv.RivenditoreRagioneSociale = "Arredi Bianchi";
            riv.RivenditoreAmbiente.AggiornaCacheRivenditore();

            using (var main = new FormMain())
            {
                typeof(FormMain).GetMethod("FormMain_FormClosing", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(main, new object[] { main, new FormClosingEventArgs(CloseReason.ApplicationExitCall, false) });
            }

            Assert.Equal("Arredi Bianchi", Avvia().DatiRivenditore.RivenditoreRagioneSociale);
        }
    }
}
