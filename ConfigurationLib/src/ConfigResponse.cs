/*
 * Describes one configuration question: its code, description, group, message, answer type,
 * multi-value flag, optional numeric bounds and list of choices. Unset bounds are marked by
 * float.MinValue and float.MaxValue, which both constructors assign and which HasMin and HasMax
 * test against. The text getters turn null into empty strings. The RespType enum here also types
 * the values stored in ConfigItem.
 */
using System;
using System.Collections.Generic;

namespace ConfigurationLib
{
    [Serializable]
    public class ConfigResponse
    {
        public enum MsgType { Info = 0, Warn = 1, Err = 2 }
        public enum RespType {Str = 0, Int = 1, Float = 2, XYZ = 3, Opz = 4, Var = 5, Check = 6, SoloData = 7, DataOra = 8, StrAscii = 9, StrMemo = 10, RadioBox = 11}

        private string mCodice;
        private string mDesc;
        private string mMsg;
        private MsgType mTipoMsg;
        private bool mMultiVal;
        private RespType mTipoRisposta;
        private float mMin;
        private float mMax;
        private List<ConfigValue> mScelte;
        private string _gruppo;

        public string Gruppo
        {
            get
            {
                if (_gruppo == null)
                {
                    return string.Empty;
                }
                else
                {
                    return _gruppo;
                }
            }
            set
            {
                _gruppo = value;
            }
        }

        public string Codice
        {
            get
            {
                if (mCodice == null) { return string.Empty; }
                return mCodice;
            }
            set { mCodice = value; }
        }

        public string Descrizione
        {
            get
            {
                if (mDesc == null) { return string.Empty; }
                return mDesc;
            }
            set { mDesc = value; }
        }

        /// <summary>
        /// Auto-property with no initializer, so Obbligatorio is false unless a caller sets it.
        /// </summary>
        public bool Obbligatorio { get; set; }

        public string Messaggio
        {
            // Not null-guarded like Codice; it is empty only because both constructors assign
            // string.Empty.
            get { return mMsg; }
            set { mMsg = value; }
        }

        public MsgType TipoMessaggio
        {
            get { return mTipoMsg; }
            set { mTipoMsg = value; }
        }

        public bool MultiValue
        {
            get { return mMultiVal; }
            set { mMultiVal = value; }
        }

        public RespType TipoRisposta
        {
            get { return mTipoRisposta; }
            set { mTipoRisposta = value; }
        }

        public float Min
        {
            get { return mMin; }
            set { mMin = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool HasMin
        {
            get
            {
                // object.Equals boxes both floats and compares them exactly. Min = 0 gives HasMin
                // true, while Min left at float.MinValue gives false.
                return ! object.Equals(mMin, float.MinValue);
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool HasMax
        {
            get
            {
                return ! object.Equals(mMax, float.MaxValue);
            }
        }
        public float Max
        {
            get { return mMax; }
            set { mMax = value; }
        }

        public List<ConfigValue> Scelte
        {
            get
            {
                if (mScelte == null)
                {
                    mScelte = new List<ConfigValue>();
                }
                return mScelte;
            }
            set { mScelte = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool Empty
        {
            // Reads the raw fields, so a question whose code and description are both null or
            // empty counts as empty, whatever Gruppo or Scelte hold.
            get { return (String.IsNullOrEmpty(mCodice) && String.IsNullOrEmpty(mDesc)); }
        }
        /// <summary>
        /// Both constructors set the same defaults. Without the marker assignments, Min and Max
        /// would be 0, and HasMin and HasMax would report bounds that were never set.
        /// </summary>
        public ConfigResponse()
        {
            mMin = float.MinValue;
            mMax = float.MaxValue;
            MultiValue = false;
            TipoMessaggio = MsgType.Info;
            Messaggio = string.Empty;
        }

        public ConfigResponse(string codice, string descrizione)
        {
            Codice = codice;
            Descrizione = descrizione;
            mMin = float.MinValue;
            mMax = float.MaxValue;
            MultiValue = false;
            TipoMessaggio = MsgType.Info;
            Messaggio = string.Empty;
        }
    }
}
