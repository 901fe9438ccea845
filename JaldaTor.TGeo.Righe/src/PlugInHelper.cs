using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using JaldaTor.TGeo.Library;
using RallaTec.TGeo.Objects;

namespace JaldaTor.TGeo.Righe
{
    /// <summary>
    /// Gives the customer's own report layouts and extra fields when a plug-in is configured: the
    /// CustomRighe setting names an assembly whose classes derive from PrintRighe,
    /// CampiExtraTestata and CampiExtraRighe. Without a plug-in, or when it has no such class, the
    /// built-in class is used.
    /// </summary>
    public static class PlugInHelper
    {
        public static PrintRighe GetPrintRighe(string connectionstring, Preventivo preventivo, Cliente cliente, Ambiente ambiente)
        {
            return Crea<PrintRighe>(connectionstring, preventivo, cliente, ambiente) ?? new PrintRighe(connectionstring, preventivo, cliente, ambiente);
        }

        public static PrintRighe GetPrintRighe(string connectionstring, List<ProjAmb> progetto, Cliente cliente, Ambiente ambiente)
        {
            return Crea<PrintRighe>(connectionstring, progetto, cliente, ambiente) ?? new PrintRighe(connectionstring, progetto, cliente, ambiente);
        }

        public static CampiExtraTestata GetCampiExtraTestata(string connectionstring, Preventivo preventivo, Ambiente ambiente)
        {
            return Crea<CampiExtraTestata>(connectionstring, preventivo, ambiente) ?? new CampiExtraTestata(connectionstring, preventivo, ambiente);
        }

        public static CampiExtraRighe GetCampiExtraRighe(string connectionstring, Preventivo preventivo, Ambiente ambiente)
        {
            return Crea<CampiExtraRighe>(connectionstring, preventivo, ambiente) ?? new CampiExtraRighe(connectionstring, preventivo, ambiente);
        }

        /// <summary>
        /// The first class of the plug-in that derives from T, built with the given arguments; null
        /// when there is none or it fails to load.
        /// </summary>
        private static T Crea<T>(params object[] argomenti) where T : class
        {
            string file = TGeoSettings.Default.CustomRighe;
            if (string.IsNullOrEmpty(file))
                return null;
            try
            {
                if (!Path.IsPathRooted(file))
                    file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
                if (!File.Exists(file))
                    return null;

                Type tipo = Assembly.LoadFrom(file).GetTypes().FirstOrDefault(i => !i.IsAbstract && i.IsSubclassOf(typeof(T)));
                return tipo == null ? null : (T)Activator.CreateInstance(tipo, argomenti);
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                return null;
            }
        }
    }
}
