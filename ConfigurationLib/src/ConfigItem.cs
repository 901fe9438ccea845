/*
 * Holds one configuration answer: a question code and description, a state, and a value. The value
 * is either a list of ConfigValue codes or a single string, int or float. Each setter first wipes
 * the other forms through clearAll, and the private response type chosen by the last setter
 * decides how AsString renders the value.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationLib
{
    public class ConfigItem
    {
        public enum Status { Desiderato = 0, Usato = 1, Invalido = 2, InCambiamento = 3 };

        private string mQryCod;
        private string mQryDesc;
        private List<ConfigValue> mRespCod;
        private ConfigResponse.RespType mTipoRisposta;
        private float mfValue;
        private string msValue;
        private int miValue;
        private Status mState = Status.Usato;

        /// <summary>
        /// Resets every value slot to its unset marker (float.MinValue, null, int.MinValue), which
        /// AsString treats as no value. The answer list is cleared in place, so any other holder of
        /// that same list instance sees it emptied.
        /// </summary>
        private void clearAll()
        {
            mfValue = float.MinValue;
            msValue = null;
            miValue = int.MinValue;
            if (mRespCod != null) { mRespCod.Clear(); }
        }

        public string CodiceDomanda
        {
            get
            {
                if (mQryCod != null) { return mQryCod; }
                return string.Empty;
            }
            set { mQryCod = value; }
        }

        public string DescrizioneDomanda
        {
            get
            {
                if (mQryDesc != null) { return mQryDesc; }
                return string.Empty;
            }
            set { mQryDesc = value; }
        }

        public List<ConfigValue> CodiciRisposta
        {
            get
            {
                if (mRespCod == null) { mRespCod = new List<ConfigValue>(); }
                return mRespCod;
            }
            set { mRespCod = value; }
        }

        public Status Stato
        {
            get { return mState; }
            set { mState = value; }
        }

        [XmlIgnore]
        public string AsString
        {
            get
            {
                // mTipoRisposta is private and has no property, so XmlSerializer does not carry
                // it; a deserialized item starts at Str (0), and only its string or list form
                // shows here.
                switch (mTipoRisposta)
                {
                    case ConfigResponse.RespType.Str:
                        if (msValue != null) { return msValue; }
                        if (mRespCod != null && mRespCod.Count > 0)
                        {
                            return "-multival-";
                        }
                        return string.Empty;
                    case ConfigResponse.RespType.Int:
                        if (miValue != int.MinValue) { return Convert.ToString(miValue); }
                        return string.Empty;
                    case ConfigResponse.RespType.Float:
                        // Convert.ToString uses the current culture, so setFloat(2.5f) yields
                        // "2,5" under an Italian culture.
                        if (mfValue != float.MinValue) { return Convert.ToString(mfValue); }
                        return string.Empty;
                    default:
                        return string.Empty;
                }
            }
        }
        
        /// <summary>
        /// Replaces any previous answers with exactly one code: clearAll empties the list, then
        /// addValue appends val.
        /// </summary>
        public void setValue(ConfigValue val)
        {
            clearAll();
            mTipoRisposta = ConfigResponse.RespType.Str;
            addValue(val);
        }

        /// <summary>
        /// Appends to the existing list without clearing it, so repeated calls build a multi-value
        /// answer. The scalar slots are reset so that AsString reports "-multival-" for a non-empty
        /// list.
        /// </summary>
        public void addValue(ConfigValue val)
        {
            mTipoRisposta = ConfigResponse.RespType.Str;
            mfValue = float.MinValue;
            msValue = null;
            miValue = int.MinValue;
            CodiciRisposta.Add(val);
        }
        
        public void clear()
        {
            clearAll();
        }

        public void setFloat(float f)
        {
            clearAll();
            mTipoRisposta = ConfigResponse.RespType.Float;
            mfValue = f;
        }

        /// <summary>
        /// setInt(int.MinValue) stores the marker value itself, so AsString then returns an empty
        /// string.
        /// </summary>
        public void setInt(int i)
        {
            clearAll();
            mTipoRisposta = ConfigResponse.RespType.Int;
            miValue = i;
        }

        public void setString(string s)
        {
            clearAll();
            mTipoRisposta = ConfigResponse.RespType.Str;
            msValue = s;
        }
    }
}
