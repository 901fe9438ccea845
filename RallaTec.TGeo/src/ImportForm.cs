using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JaldaTor.TGeo.NetClient;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Plugin.ArchivioADOImport;

namespace RallaTec.TGeo
{
    /// <summary>
    /// The import of the quotes of a previous version of the program. The environment's setting
    /// ImportClassName names the importer: one of the program's IImpWorker background workers,
    /// built on the connection string, the environment and its server manager; FormProgress runs
    /// it and shows its log.
    /// </summary>
    internal static class ImportForm
    {
        private static Type TrovaImportatore(string className)
        {
            if (string.IsNullOrEmpty(className))
                return null;
            return typeof(ImportForm).Assembly.GetTypes().FirstOrDefault(t =>
                (t.FullName == className || t.Name == className)
                && typeof(IImpWorker).IsAssignableFrom(t)
                && typeof(BackgroundWorker).IsAssignableFrom(t)
                && !t.IsAbstract);
        }

        /// <summary>
        /// True when the name is that of one of the program's importers.
        /// </summary>
        public static bool IsValidClassName(string className)
        {
            return TrovaImportatore(className) != null;
        }

        private static BackgroundWorker CreaImportatore(string connectionString, Ambiente amb, string className)
        {
            Type tipo = TrovaImportatore(className);
            if (tipo == null)
                return null;
            if (string.IsNullOrEmpty(connectionString))
                connectionString = FormMain.CurrentConnectionString;
            ServerManager serverManager = AmbientiManager.Manager.getServerManager(amb, DestinazioneConnessione.Pareri);
            return (BackgroundWorker)Activator.CreateInstance(tipo, connectionString, amb, serverManager);
        }

        /// <summary>
        /// Calls a method of the importer that the importer has; the default of the answer when it
        /// has none.
        /// </summary>
        private static T Chiama<T>(object importatore, string metodo, T predefinito, params object[] argomenti)
        {
            MethodInfo m = importatore.GetType().GetMethod(metodo, argomenti.Select(a => a.GetType()).ToArray());
            return m == null ? predefinito : (T)m.Invoke(importatore, argomenti);
        }

        /// <summary>
        /// True when the environment's importer finds quotes of the previous version to bring in;
        /// an empty connection string means the program's own.
        /// </summary>
        public static bool HaPreventiviDaImportare(string connectionString, Ambiente amb)
        {
            BackgroundWorker importatore = CreaImportatore(connectionString, amb, amb.getSettings().ImportClassName);
            if (importatore == null)
                return false;
            using (importatore)
            {
                return Chiama(importatore, "HaPreventiviDaImportare", false);
            }
        }

        /// <summary>
        /// Imports the environment's quotes of the previous version.
        /// </summary>
        public static void RunImport(Form parentForm, string connectionString, Ambiente amb)
        {
            Esegui(parentForm, CreaImportatore(connectionString, amb, amb.getSettings().ImportClassName), null, null);
        }

        /// <summary>
        /// Imports the quotes of one collection of the previous version; a server and a path of the
        /// previous version, when given, are where the importer reads them from.
        /// </summary>
        public static void RunImportCollezioni(Form parentForm, string connectionString, DirectoryInfo percorso, string nomeServer, string codiceCollezione, string descrizioneCollezione, string percorsoLegacy, string className, bool automatico, Ambiente amb)
        {
            BackgroundWorker importatore = CreaImportatore(connectionString, amb, className);
            if (importatore == null)
                return;
            if (!string.IsNullOrEmpty(nomeServer)
                && !Chiama(importatore, "SettaServer", true, nomeServer, percorsoLegacy ?? (percorso == null ? string.Empty : percorso.FullName)))
            {
                importatore.Dispose();
                return;
            }
            Esegui(parentForm, importatore, codiceCollezione, descrizioneCollezione);
        }

        private static void Esegui(Form parentForm, BackgroundWorker importatore, string codiceCollezione, string descrizioneCollezione)
        {
            if (importatore == null)
                return;
            using (importatore)
            {
                if (!Chiama(importatore, "IsReady", true))
                    return;
                using (var formProgress = new FormProgress(importatore))
                {
                    formProgress.CodiceCollezione = codiceCollezione;
                    formProgress.DescrizioneCollezione = descrizioneCollezione;
                    Chiama<object>(importatore, "SetProgress", null, formProgress);
                    formProgress.ShowDialog(parentForm);
                }
            }
        }
    }
}
