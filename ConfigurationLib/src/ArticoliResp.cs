/*
 * Response container for a list of Articolo items plus a message type and text. The two strings
 * start empty and the list starts empty, but the list setter also accepts null.
 */
using System.Collections.Generic;

namespace ConfigurationLib
{
    public class ArticoliResp
    {
        private string m_msgType = string.Empty;
        private string m_msgText = string.Empty;
        private List<Articolo> m_articoli = new List<Articolo>();

        public string MsgType
        {
            get { return m_msgType; }
            set { m_msgType = value; }
        }

        public string MsgText
        {
            get { return m_msgText; }
            set { m_msgText = value; }
        }

        public List<Articolo> Articoli
        {
            get { return m_articoli; }
            set { m_articoli = value; }
        }
    }
}
