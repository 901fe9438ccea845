using System;
using System.Text;

namespace JaldaTor.TGeO.GUI.Hoops
{
    /// <summary>
    /// Opens a segment of the 3D scene for the length of a using block and closes it at the end.
    /// By name, the segment is opened under the owner's segment when it exists or when crea asks
    /// for it; isValid tells whether it was opened.
    /// </summary>
    public class HSegment : IDisposable
    {
        private int _segmentiAperti;

        public HSegment(int key)
        {
            HCS.Open_Segment_By_Key(key);
            _segmentiAperti = 1;
            isValid = true;
        }

        public HSegment(int ownerKey, string nome, bool crea)
        {
            HCS.Open_Segment_By_Key(ownerKey);
            isValid = crea || Esiste(nome);
            if (isValid)
            {
                HCS.Open_Segment(nome);
                _segmentiAperti = 2;
            }
            else
            {
                HCS.Close_Segment();
            }
        }

        public bool isValid { get; private set; }

        private static bool Esiste(string nome)
        {
            StringBuilder trovato = new StringBuilder(512);
            HCS.Begin_Segment_Search(nome);
            bool esiste = HCS.Find_Segment(trovato);
            HCS.End_Segment_Search();
            return esiste;
        }

        public void Dispose()
        {
            for (; _segmentiAperti > 0; _segmentiAperti--)
                HCS.Close_Segment();
        }
    }
}
