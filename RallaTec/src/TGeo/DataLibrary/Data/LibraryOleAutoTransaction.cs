/*
 * Builds a transaction on an OleDb connection, passing the connection and outer transaction to the
 * base class, then checks each property of a Library object against the classes in one namespace
 * of the running assembly.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Data.OleDb;
using System.Data.Common;
using RallaTec.TGeo.DataLibrary.Properties;

namespace RallaTec.TGeo.DataLibrary.Data
{
    public class LibraryOleAutoTransaction:IxteriaDbAutoTransaction
    {
        /// <summary>
        /// lib is used only for the property scan below.
        /// </summary>
        public LibraryOleAutoTransaction(OleDbConnection con,Library lib,OleDbTransaction outerTran) : base(con, outerTran)
        {
            var proprietà = TypeDescriptor.GetProperties(lib);
            foreach (PropertyDescriptor descrizione in TypeDescriptor.GetProperties(lib))
            {
                const string nameSpace = "RallaTec.TGeo.DataLibrary.dsPreventiviTableAdapters";
                // GetTypes is called once for every property of lib, so the whole assembly is
                // scanned again each time.
                foreach (Type tipo in Assembly.GetExecutingAssembly().GetTypes())
                {
                    // The namespace must equal the constant exactly, so classes in nested
                    // namespaces are not compared.
                    if (tipo.IsClass && tipo.Namespace == nameSpace)
                    {
                        if (descrizione.PropertyType == tipo)
                        { }
                    }
                }

            }
        }

    }
}
