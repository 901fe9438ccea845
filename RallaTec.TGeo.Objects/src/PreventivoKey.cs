/*
 * Holds the two-part key of a quote, a quote id and a station id, and gives it value semantics:
 * Equals and == compare both parts with ordinal string equality, and the hash uses their
 * concatenation. ToString writes "quoteId stationId", and the string constructor reads that form
 * back when neither id contains a space. ProgettoDate and Totali are plain value holders with no
 * behaviour.
 */
using System;
using RallaTec.TGeo.Objects;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace RallaTec.TGeo.Objects
{
    public class PreventivoKey 
    {
        private String _preventivo_id;
        private String _postazione_id;
        public PreventivoKey()
        {

        }
        public override int GetHashCode()
        {
            return (_preventivo_id + _postazione_id).GetHashCode();
        }
        public PreventivoKey(String preventivo_id,String postazione_id)
        {
            _preventivo_id = preventivo_id;
            _postazione_id = postazione_id;
        }
        public PreventivoKey(Preventivo prev)
        {
            _preventivo_id = prev.sId;
            _postazione_id = prev.sPostazioneId;
        }
        /// <summary>
        /// Splits on single spaces and uses the first two parts: "123 P01" gives "123" and "P01";
        /// "123" alone leaves both ids null; parts after the second are dropped. A null argument
        /// throws.
        /// </summary>
        public PreventivoKey(string prevpos)
        {
            string[] l = prevpos.Split(' ');
            if (l.Length > 1)
            {
                _preventivo_id = l[0];
                _postazione_id = l[1];
            }
        }
        /// <summary>
        /// Both ids are empty strings here, so Empty is not equal to a key from the parameterless
        /// constructor, whose ids are null.
        /// </summary>
        public static PreventivoKey Empty = new PreventivoKey(string.Empty, string.Empty);
        public override bool Equals(object o)
        {
            if ( o == null)
            {
                return false;
            }
            return o is PreventivoKey && PreventivoId == (o as PreventivoKey).PreventivoId && PostazioneId == (o as PreventivoKey).PostazioneId ;
        }
        public static bool operator==(PreventivoKey pk1,PreventivoKey pk2)
        {
            // The casts to object make these null checks reference checks, so the operator does
            // not call itself.
            if ( ((object)pk1 == null ) && ((object)pk2 == null) )
            {
                return true;
            }
            else if ( ((object)pk1 == null) || ((object)pk2 == null))
            {
                return false;
            }
            return pk1._postazione_id == pk2._postazione_id && pk1._preventivo_id == pk2._preventivo_id ;
        }
        public static bool operator!=(PreventivoKey pk1,PreventivoKey pk2)
        {
            return !(pk1 == pk2);
        }
        public String PreventivoId
        {
            get { return _preventivo_id; }
            set { _preventivo_id = value; }
        }
        public String PostazioneId
        {
            get { return _postazione_id; }
            set { _postazione_id = value; }
        }
        public override string ToString()
        {
            return _preventivo_id + " " + _postazione_id;
        }
    }
    public class ProgettoDate
    {
        public String Chiave { get; set; }
        public DateTime DataMax { get; set; }
        public DateTime DataMin { get; set; }
    }
    public class Totali
    {
        public int TotCli = 0;
        public int TotPrev = 0;
    }
}
