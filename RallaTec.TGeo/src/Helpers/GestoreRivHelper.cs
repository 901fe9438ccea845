/*
 * Sends preventivo data as XML over TCP to a server configured from an XML settings file. Init
 * creates the single static instance and fills it with the server, port, database code and enabled
 * environments. Verifica, Importa and IsEnabled all read that shared instance, so Init must run
 * first. Verifica sends a fixed VERIFICA request when the preventivo's environment is enabled.
 * Importa rewrites a project file into an IMPORTA envelope next to the original and sends its
 * text. Both show the first bytes of the reply in a message box.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;
using RallaTec.TGeo.Objects;
using System.Net.Sockets;
using RallaTec.TGeo.Helpers.Metron;

namespace RallaTec.TGeo.Helpers
{
    public class GestoreRivHelper
    {
        #region Members
        /// <summary>
        /// Shared instance. Enabled reports only whether Init has created it, not whether the
        /// settings were read successfully.
        /// </summary>
        private static GestoreRivHelper _esh;
        private string _server;
        private int _port;
        /// <summary>
        /// Filled from the Ambienti element split on ';', for example "Nord;Sud" gives two entries.
        /// Empty pieces are kept too, so a trailing ';' adds an empty entry. IsEnabled compares
        /// environment display names against it exactly.
        /// </summary>
        public List<string> ListaAmbientiAbilitati = new List<string>();
        /// <summary>
        /// Database code put into the valore attribute of cod_db in every outgoing message.
        /// </summary>
        private string _cod_db;
        #endregion
        public GestoreRivHelper(FileInfo fi)
        {
        }
        public static bool Enabled()
        {
            return _esh != null;
        }
        /// <summary>
        /// The instance is created only on the first call, but every call reads the file again.
        /// Values overwrite the earlier ones, while environment names are appended to the existing
        /// list. Any exception, such as a missing file, bad XML or a non-numeric Port, returns
        /// false. In that case the instance still exists, so Enabled still reports true.
        /// </summary>
        public static bool Init(FileInfo fileSettings)
        {
            if (_esh == null)
                _esh = new GestoreRivHelper(fileSettings);

            try
            {
                using (XmlReader xreader = XmlReader.Create(fileSettings.FullName))
                {
                    while (xreader.Read())
                    {
                        // Element names are matched ignoring case, so <server> and <SERVER> are
                        // both read as the server.
                        if (xreader.IsStartElement() || xreader.MoveToContent() == XmlNodeType.Element)
                        {
                            if (xreader.Name.Equals("Ambienti", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // ReadString takes the element's text content and moves the reader
                                // past it.
                                string ambienti = xreader.ReadString();
                                string[] split = ambienti.Split(';');
                                _esh.ListaAmbientiAbilitati.AddRange(split);
                            }
                            else if (xreader.Name.Equals("Server", StringComparison.InvariantCultureIgnoreCase))
                            {
                                _esh._server = xreader.ReadString();
                            }
                            else if (xreader.Name.Equals("Port", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Convert.ToInt32 throws FormatException on text such as "80a",
                                // which ends up in the catch and makes Init return false.
                                _esh._port = Convert.ToInt32(xreader.ReadString());
                            }
                            else if (xreader.Name.Equals("cod_db", StringComparison.InvariantCultureIgnoreCase))
                            {
                                _esh._cod_db = xreader.ReadString();
                            }
                        }
                    }
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Connects, writes the text as ASCII, makes a single Read of at most 100 bytes and shows
        /// them. A reply longer than that, or one arriving in several chunks, is shown only in
        /// part. Returns true when nothing throws, otherwise shows the error and its stack trace
        /// and returns false.
        /// </summary>
        private static bool SendTcpClient(string server, int port, string text)
        {
            try
            {
                TcpClient mTcpClient = new TcpClient();
                mTcpClient.Connect(server, port);
                NetworkStream tcpStream = mTcpClient.GetStream();
                var data = new System.Text.ASCIIEncoding().GetBytes(text);
                tcpStream.Write(data, 0, data.Length);
                byte[] bufferIn = new byte[100];
                int bytesRead = tcpStream.Read(bufferIn, 0, 100);
                string completeMessage = string.Empty;
                // Each byte becomes one character directly, for example 0x4F becomes 'O'.
                for (int index = 0; index < bytesRead; index++)
                {
                    completeMessage += Convert.ToChar(bufferIn[index]).ToString();
                }

                MessageBox.Show(completeMessage);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " " + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Sends only when the preventivo's environment is in the enabled list. Any exception is
        /// swallowed, including the null reference thrown by IsEnabled when Init has not run.
        /// </summary>
        internal static void Verifica(Preventivo rigaPreventivo)
        {
            try
            {
                if (IsEnabled(rigaPreventivo))
                {
                    // Built by string concatenation. The progetto_metron element contains just an
                    // empty progetto element.
                    string text = "<f_xml><cod_db valore=\"" + _esh._cod_db + "\"/><cod_ordine valore=\"" + rigaPreventivo.sId + "\"/><funzione valore=\"VERIFICA\"/><progetto_metron><progetto /></progetto_metron></f_xml>";
                    SendTcpClient(_esh._server, _esh._port, text);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Reads the project file named in info.sFileNome and writes an envelope version next to
        /// it, then sends that version's text to the configured server. Nothing happens when the
        /// source file does not exist. Failures while sending are shown in a message box, and any
        /// other exception is swallowed.
        /// </summary>
        internal static void Importa(Oggetto info)
        {
            try
            {
                FileInfo fi = new FileInfo(info.sFileNome);
                // The output path is the input path plus ".import", for example "a.xml" becomes
                // "a.xml.import".
                FileInfo outfi = new FileInfo(info.sFileNome + ".import");

                if (fi.Exists)
                {
                    // An existing output is deleted first because OpenWrite does not truncate it,
                    // so a shorter new content would leave old bytes at the end.
                    if (outfi.Exists)
                    {
                        outfi.Delete();
                    }

                    using (var fs1 = fi.OpenRead())
                    using (var fs2 = outfi.OpenWrite())
                    {
                        using (var reader = XmlReader.Create(fs1))
                        {
                            using (var writer = XmlWriter.Create(fs2))
                            {
                                // The reader is advanced here, and WriteShallowNode copies one
                                // node per step, so elements are closed when their EndElement node
                                // comes up.
                                while (reader.Read())
                                {
                                    if (reader.IsStartElement("progetto"))
                                    {
                                        // When the project element is found, the wrapper f_xml
                                        // receives cod_db, cod_ordine (the preventivo id) and
                                        // funzione=IMPORTA. Then progetto_metron is opened and
                                        // left open, so the copied progetto and its children end
                                        // up inside it.
                                        writer.WriteStartElement("f_xml");
                                        writer.WriteStartElement("cod_db");
                                        writer.WriteAttributeString("valore", _esh._cod_db);
                                        writer.WriteEndElement();
                                        writer.WriteStartElement("cod_ordine");
                                        writer.WriteAttributeString("valore", info.sPreventivoId);
                                        writer.WriteEndElement();
                                        writer.WriteStartElement("funzione");
                                        writer.WriteAttributeString("valore", "IMPORTA");
                                        writer.WriteEndElement();
                                        writer.WriteStartElement("progetto_metron");
                                        WriteShallowNode(reader, writer);
                                    }
                                    else if (reader.EOF)
                                    {
                                        writer.WriteEndElement();
                                        writer.WriteEndElement();
                                        writer.Flush();
                                    }
                                    else
                                    {
                                        WriteShallowNode(reader, writer);
                                    }

                                }
                            }
                        }
                    }

                    // Runs after the using blocks have disposed the writer and streams, so the
                    // output file on disk is complete before it is read back.
                    try
                    {
                        TcpClient mTcpClient = new TcpClient();
                        mTcpClient.Connect(_esh._server, _esh._port);
                        NetworkStream tcpStream = mTcpClient.GetStream();
                        // The file is reloaded as XML and turned back into text, then encoded as
                        // ASCII.
                        string donnees = GetXMLAsString(outfi.FullName);
                        var data = new System.Text.ASCIIEncoding().GetBytes(donnees);
                        tcpStream.Write(data, 0, data.Length);
                        byte[] bufferIn = new byte[100];
                        // Same single read of at most 100 bytes as in SendTcpClient.
                        int bytesRead = tcpStream.Read(bufferIn, 0, 100);
                        string completeMessage = "";
                        for (int index = 0; index < bytesRead; index++)
                        {
                            completeMessage += Convert.ToChar(bufferIn[index]).ToString();
                        }

                        MessageBox.Show(completeMessage);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + " " + ex.StackTrace);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the XML at path s into an XmlDocument and writes it back out through an
        /// XmlTextWriter into a string. Throws if the file is missing or is not well-formed XML.
        /// </summary>
        public static string GetXMLAsString(string s)
        {
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            // Load the XmlDocument with the XML.
            xmlDoc.Load(s);
            System.IO.StringWriter sw = new System.IO.StringWriter();
            System.Xml.XmlTextWriter xw = new System.Xml.XmlTextWriter(sw);
            xmlDoc.WriteTo(xw);
            return sw.ToString(); // Gives you the XML as a string
        }

        /// <summary>
        /// Throws NullReferenceException when Init has not run, because _esh is then null. Callers
        /// here catch it.
        /// </summary>
        internal static bool IsEnabled(Preventivo rigaPreventivo)
        {
            var amb = AmbientiManager.Manager.getAmbiente(rigaPreventivo);
            return _esh.ListaAmbientiAbilitati.Contains(amb.NomeVisibile);
        }

        /// <summary>
        /// Copies only the reader's current node, never its children, so the caller's Read loop
        /// drives the traversal. An empty element is opened and closed at once because no
        /// EndElement node follows it. Other elements stay open until their EndElement arrives.
        /// Attributes are copied including default ones. Node types not listed here, such as
        /// EndEntity, are skipped.
        /// </summary>
        private static void WriteShallowNode(XmlReader reader, XmlWriter writer)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            if (writer == null)
                throw new ArgumentNullException("writer");

            switch (reader.NodeType)
            {
                case XmlNodeType.Element:
                    writer.WriteStartElement(reader.Prefix, reader.LocalName, reader.NamespaceURI);
                    writer.WriteAttributes(reader, true);
                    if (reader.IsEmptyElement)
                        writer.WriteEndElement();
                    break;
                case XmlNodeType.Text:
                    writer.WriteString(reader.Value);
                    break;
                case XmlNodeType.Whitespace:
                case XmlNodeType.SignificantWhitespace:
                    writer.WriteWhitespace(reader.Value);
                    break;
                case XmlNodeType.CDATA:
                    writer.WriteCData(reader.Value);
                    break;
                case XmlNodeType.EntityReference:
                    writer.WriteEntityRef(reader.Name);
                    break;
                // The XML declaration goes through WriteProcessingInstruction using the reader's
                // name ("xml") and its text.
                case XmlNodeType.XmlDeclaration:
                case XmlNodeType.ProcessingInstruction:
                    writer.WriteProcessingInstruction(reader.Name, reader.Value);
                    break;
                case XmlNodeType.DocumentType:
                    writer.WriteDocType(reader.Name, reader.GetAttribute("PUBLIC"), reader.GetAttribute("SYSTEM"), reader.Value);
                    break;
                case XmlNodeType.Comment:
                    writer.WriteComment(reader.Value);
                    break;
                case XmlNodeType.EndElement:
                    writer.WriteFullEndElement();
                    break;
            }
        }
    }
}
