/*
 * Composite key of company, table and row id for aux data rows, usable as a dictionary key. Equals
 * compares through the properties and == compares the fields behind them, so both give the same
 * answer; != handles nulls itself and otherwise negates ==.
 */
using System;

namespace RallaTec.TGeo.Objects
{
    /// <summary>         
    /// Rappresenta la chiave per l'anagrafica aux data
    /// </summary>     
    public class AuxDataKey
    {

        #region Private Vars
        private string _azienda;

        private string _tabella;

        private int _riga_id;
        #endregion


        #region Constructors
        public AuxDataKey()
        {
        }
        /// <summary>
        /// Hashes the three parts joined into one string, e.g. "A", "T", 7 hashes "AT7"; keys that
        /// are equal build the same string and so get the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return (this._azienda + this._tabella + this._riga_id.ToString()).GetHashCode();
        }
        public AuxDataKey(string azienda, string tabella, int riga_id)
        {
            this._azienda = azienda;
            this._tabella = tabella;
            this._riga_id = riga_id;
        }
        /// <summary>
        /// Any object that is not an AuxDataKey, null included, is unequal.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
            {
                return false;
            }
            if (!(o is AuxDataKey))
                return false;

            return (Azienda == (o as AuxDataKey).Azienda) && (Tabella == (o as AuxDataKey).Tabella) && (RigaID == (o as AuxDataKey).RigaID);
        }

        /// <summary>
        /// Returns true when both operands are null, and false when exactly one is null.
        /// </summary>
        public static bool operator ==(AuxDataKey pk1, AuxDataKey pk2)
        {
            // Casting to object forces reference comparison, so the null checks don't call back
            // into this operator.
            if ((object)pk1 == null || (object)pk2 == null)
            {
                return (object)pk1 == (object)pk2;
            }

            return pk1._azienda == pk2._azienda
                && pk1._tabella == pk2._tabella
                && pk1._riga_id == pk2._riga_id;
        }

        /// <summary>
        /// Two nulls are equal and exactly one null is unequal; otherwise the result is the
        /// opposite of ==.
        /// </summary>
        public static bool operator !=(AuxDataKey pk1, AuxDataKey pk2)
        {

            object o1 = pk1 as object;
            object o2 = pk2 as object;

            if (o1 == null && o2 != null)
            {
                return true;
            }
            if (o1 != null && o2 == null)
            {
                return true;
            }
            if (o1 == null && o2 == null)
            {
                return false;
            }
            return !(pk1 == pk2);
        }
        #endregion


        #region Public Properties

        /// <summary> 
        /// Record Key: Azienda
        /// </summary> 
        public string Azienda
        {
            get { return this._azienda; }
            set { this._azienda = value; }
        } // Azienda

        /// <summary> 
        /// Record Key: Tabella
        /// </summary> 
        public string Tabella
        {
            get { return this._tabella; }
            set { this._tabella = value; }
        } // Tabella

        /// <summary> 
        /// Record Key: RigaID
        /// </summary> 
        public int RigaID
        {
            get { return this._riga_id; }
            set { this._riga_id = value; }
        } // RigaID

        #endregion

        #region Static Methods
        /// <summary>
        /// Sentinel key with empty strings and row id -1; it is one shared mutable instance, so
        /// setting its properties changes it for every user.
        /// </summary>
        public static AuxDataKey Empty = new AuxDataKey(String.Empty, String.Empty, -1);
        #endregion
    }


}
