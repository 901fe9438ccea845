using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace JaldaTor.TGeo.Righe.Tests
{
    /// <summary>
    /// Reaches the internal classes and private members of the quote-line forms, and builds the
    /// database-backed tables with their rows already loaded: SQL Server over OLE DB is not on
    /// this machine, and Mono's OleDbConnection cannot even be built.
    /// </summary>
    internal static class Riflessione
    {
        public static readonly Assembly Righe = typeof(fBase).Assembly;

        public static Type Tipo(string nome) => Righe.GetType("JaldaTor.TGeo.Righe." + nome, true);

        public static object Vuoto(Type tipo) => FormatterServices.GetUninitializedObject(tipo);

        public static void Imposta(object o, string campo, object valore)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(campo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                    ?? t.GetField("<" + campo + ">k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic);
                if (f != null)
                {
                    f.SetValue(o, valore);
                    return;
                }
            }
            throw new MissingFieldException(o.GetType().Name, campo);
        }

        public static object Leggi(object o, string campo)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(campo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, campo);
        }

        public static object Chiama(object o, string metodo, params object[] argomenti)
        {
            Type t = o as Type ?? o.GetType();
            MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .Single(i => i.Name == metodo && i.GetParameters().Length == argomenti.Length);
            return m.Invoke(o is Type ? null : o, argomenti);
        }
    }
}
