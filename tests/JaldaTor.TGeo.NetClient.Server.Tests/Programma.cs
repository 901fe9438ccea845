using System;
using System.IO;
using System.Linq;
using System.Reflection;
using RallaTec.TGeo;
using RallaTec.TGeo.Helpers.Metron;

namespace JaldaTor.TGeo.NetClient.Server.Tests
{
    /// <summary>
    /// The program behind its licence check: the one environment of a program folder holding a
    /// Metron installation, read as the start reads it, sending by WebService to the server, and
    /// the main form.
    /// </summary>
    public sealed class Programma : IDisposable
    {
        public readonly string Cartella = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tgeo_prog_" + Guid.NewGuid().ToString("N"))).FullName;
        public readonly AmbienteTGeo Ambiente;
        public readonly FormMain Form = new FormMain();

        public Programma(string url)
        {
            string metron = Directory.CreateDirectory(Path.Combine(Cartella, "Metron4")).FullName;
            File.WriteAllText(Path.Combine(metron, "Metron4.exe"), "");
            File.WriteAllText(Path.Combine(metron, "M4.ini"), "");
            AmbientiManager.CreaAmbientiManager();
            AmbientiManager.Manager.FillOne(Path.Combine(metron, "Metron4.exe"), metron, Cartella);
            Ambiente = (AmbienteTGeo)AmbientiManager.Manager.AmbientiTutti.Single();
            Ambiente.Settings["WebServiceUrl"] = url;
            Ambiente.Settings["EstimateSendMode"] = "WebService";
        }

        /// <summary>
        /// The environment's server manager, as the environment keeps it (the licence would name
        /// its workstation), joined to the form as InitializeServerManagers joins it.
        /// </summary>
        public void Aggancia(ServerManager sm)
        {
            typeof(AmbienteTGeo).GetField("ServerManagerPrincipale", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Ambiente, sm);
            sm.OnServerWork += (ServerManagerEventHandler)Delegate.CreateDelegate(typeof(ServerManagerEventHandler), Form, "serverManager1_OnServerManagerWork");
        }

        public void Dispose()
        {
            Form.Dispose();
            AmbientiManager.Manager.Clear();
            try { Directory.Delete(Cartella, true); } catch { }
        }
    }
}
