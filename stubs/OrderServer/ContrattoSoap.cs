// Stands in for the SOAP endpoint of the order server (TGeoService.asmx), which can't be had.
// The contract is read from the unchanged proxy JaldaTor.TGeo.NetClient.TGeoService.TGeoService:
// each of its SoapDocumentMethod methods that ServizioOrdini also declares is served, with the
// proxy's own action, namespaces, element names and types, in document/literal wrapped form.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace OrderServer
{
    public class ContrattoSoap
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        class Operazione
        {
            public MethodInfo Gestore;
            public XmlSerializer Richiesta;
            public XmlSerializer Risposta;
            public bool HaRisultato;
        }

        private readonly object _servizio;
        private readonly Dictionary<string, Operazione> _operazioni = new Dictionary<string, Operazione>();

        public ContrattoSoap(object servizio)
        {
            _servizio = servizio;
            Type proxy = typeof(JaldaTor.TGeo.NetClient.TGeoService.TGeoService);
            string ns = proxy.GetCustomAttribute<WebServiceBindingAttribute>().Namespace;
            XmlReflectionImporter importer = new XmlReflectionImporter(ns);
            List<XmlMapping> mappe = new List<XmlMapping>();
            List<KeyValuePair<string, Operazione>> lista = new List<KeyValuePair<string, Operazione>>();

            foreach (MethodInfo m in proxy.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                SoapDocumentMethodAttribute attr = m.GetCustomAttribute<SoapDocumentMethodAttribute>();
                if (attr == null) continue;
                ParameterInfo[] pars = m.GetParameters();
                MethodInfo gestore = servizio.GetType().GetMethod(m.Name, pars.Select(p => p.ParameterType).ToArray());
                if (gestore == null) continue;

                XmlReflectionMember[] input = pars.Select(p => new XmlReflectionMember
                {
                    MemberName = p.Name,
                    MemberType = p.ParameterType,
                    XmlAttributes = new XmlAttributes(p)
                }).ToArray();
                List<XmlReflectionMember> output = new List<XmlReflectionMember>();
                if (m.ReturnType != typeof(void))
                {
                    output.Add(new XmlReflectionMember
                    {
                        MemberName = m.Name + "Result",
                        MemberType = m.ReturnType,
                        XmlAttributes = new XmlAttributes(m.ReturnTypeCustomAttributes)
                    });
                }
                XmlMembersMapping richiesta = importer.ImportMembersMapping(m.Name, attr.RequestNamespace ?? ns, input, true);
                XmlMembersMapping risposta = importer.ImportMembersMapping(m.Name + "Response", attr.ResponseNamespace ?? ns, output.ToArray(), true);
                richiesta.SetKey(attr.Action + ":richiesta");
                risposta.SetKey(attr.Action + ":risposta");
                mappe.Add(richiesta);
                mappe.Add(risposta);
                lista.Add(new KeyValuePair<string, Operazione>(attr.Action, new Operazione { Gestore = gestore, HaRisultato = output.Count > 0 }));
            }

            XmlSerializer[] serializzatori = XmlSerializer.FromMappings(mappe.ToArray());
            for (int i = 0; i < lista.Count; i++)
            {
                lista[i].Value.Richiesta = serializzatori[2 * i];
                lista[i].Value.Risposta = serializzatori[2 * i + 1];
                _operazioni[lista[i].Key] = lista[i].Value;
            }
        }

        public int Operazioni
        {
            get { return _operazioni.Count; }
        }

        /// <summary>
        /// Answers one request: the envelope's body is read with the action's own serializer, the
        /// method of the service runs, and its result (or its error, as a soap:Fault with the
        /// server's message) is written back. The status is 500 for a fault.
        /// </summary>
        public int Rispondi(string azione, Stream richiesta, Stream risposta)
        {
            azione = (azione ?? string.Empty).Trim('"');
            Operazione op;
            string errore;
            object[] risultato = null;
            if (!_operazioni.TryGetValue(azione, out op))
            {
                errore = "Azione SOAP non servita: " + azione;
            }
            else
            {
                try
                {
                    object[] argomenti;
                    using (XmlReader r = XmlReader.Create(richiesta, new XmlReaderSettings { IgnoreWhitespace = true }))
                    {
                        r.MoveToContent();
                        r.ReadStartElement("Envelope", SoapNs);
                        r.MoveToContent();
                        if (r.LocalName == "Header" && r.NamespaceURI == SoapNs)
                        {
                            r.Skip();
                            r.MoveToContent();
                        }
                        r.ReadStartElement("Body", SoapNs);
                        r.MoveToContent();
                        argomenti = (object[])op.Richiesta.Deserialize(r);
                    }
                    object valore;
                    lock (_servizio)
                    {
                        valore = op.Gestore.Invoke(_servizio, argomenti);
                    }
                    risultato = op.HaRisultato ? new object[] { valore } : new object[0];
                    errore = null;
                }
                catch (Exception ex)
                {
                    while (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                    errore = ex.Message;
                    Console.Error.WriteLine(azione + ": " + ex.Message);
                }
            }

            using (XmlWriter w = XmlWriter.Create(risposta, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteAttributeString("xmlns", "xsi", null, XmlSchemaInstance);
                w.WriteAttributeString("xmlns", "xsd", null, XmlSchema);
                w.WriteStartElement("soap", "Body", SoapNs);
                if (errore == null)
                {
                    op.Risposta.Serialize(w, risultato);
                }
                else
                {
                    w.WriteStartElement("soap", "Fault", SoapNs);
                    w.WriteElementString("faultcode", "soap:Server");
                    w.WriteElementString("faultstring", errore);
                    w.WriteElementString("detail", string.Empty);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            return errore == null ? 200 : 500;
        }

        const string XmlSchemaInstance = "http://www.w3.org/2001/XMLSchema-instance";
        const string XmlSchema = "http://www.w3.org/2001/XMLSchema";
    }
}
