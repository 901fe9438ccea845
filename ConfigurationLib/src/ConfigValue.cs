/*
 * One selectable answer value with a code, description, image URL, default flag and colour, plus
 * optional child values that form a tree through Valori. The colour is held twice: RGB as text and
 * netRGB as a System.Drawing.Color. Only setting RGB updates both; setting netRGB leaves the text
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ConfigurationLib
{
    [Serializable]
    public class ConfigValue
    {
        private string mCodice;
        private string mDesc;
        private List<ConfigValue> mValori;
        private Color mnetRGB;
        private string mImg;
        private bool mDefault;

        private string mRGB;

        public string Codice
        {
            get
            {
                if (mCodice != null) { return mCodice; }
                return string.Empty;
            }
            set { mCodice = value; }
        }

        public string Descrizione
        {
            get
            {
                if (mDesc != null) { return mDesc; }
                return string.Empty;
            }
            set { mDesc = value; }
        }

        [System.Xml.Serialization.XmlIgnore]    // ci pensa la RGB
        public Color netRGB
        {
            get { return mnetRGB; }
            set { mnetRGB = value; }
        }

        /// <summary>
        /// The getter returns the stored text after bracket removal, so setting "[255, 128, 0]"
        /// reads back as "255, 128, 0".
        /// </summary>
        public string RGB
        {
            get { return mRGB; }
            set
            {
                try
                {
                    mRGB = value;
                    // Null or empty text resets the colour to black (0,0,0).
                    if (string.IsNullOrEmpty(value))
                    {
                        mnetRGB = Color.FromArgb(0, 0, 0);
                    }
                    else
                    {
                        mRGB = mRGB.Replace("[", "");
                        mRGB = mRGB.Replace("]", "");

                        int r, g, b;
                        string[] tmpRGB = mRGB.Split(',');
                        // The colour changes only when the text has exactly three comma-separated
                        // parts, so "255,128" leaves netRGB as it was. A part that fails TryParse
                        // becomes 0, so "12,abc,7" gives (12,0,7).
                        if (tmpRGB.Length == 3)
                        {
                            int.TryParse(tmpRGB[0].Trim(), out r);
                            int.TryParse(tmpRGB[1].Trim(), out g);
                            int.TryParse(tmpRGB[2].Trim(), out b);
                            // Color.FromArgb throws for a channel outside 0 to 255. The
                            // surrounding catch then leaves netRGB unchanged, although mRGB
                            // already holds the new text.
                            mnetRGB = Color.FromArgb(r, g, b);
                        }
                    }
                }
                catch { }
            }
        }

        public string ImgURL
        {
            get
            {
                if (mImg != null) { return mImg; }
                return string.Empty;
            }
            set { mImg = value; }
        }

        public bool Default
        {
            get { return mDefault; }
            set { mDefault = value; }
        }

        public List<ConfigValue> Valori
        {
            get
            {
                if (mValori == null) { mValori = new List<ConfigValue>(); }
                return mValori;
            }
            set { mValori = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool isValore
        {
            // True for a leaf with no children; it reads the field directly, so the check does not
            // create an empty list.
            get { return (mValori == null || mValori.Count == 0); }
        }

        public ConfigValue()
        {
            mnetRGB = Color.Black;
        }

        public ConfigValue(string codice, string descrizione)
        {
            Codice = codice;
            Descrizione = descrizione;
            mnetRGB = Color.Black;
        }
    }
}
