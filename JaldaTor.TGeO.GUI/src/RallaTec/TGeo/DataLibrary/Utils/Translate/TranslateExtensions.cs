using System.Windows.Forms;

namespace RallaTec.TGeo.DataLibrary.Utils.Translate
{
    /// <summary>
    /// TranslateManager's translations called on the text, control or toolbar item itself.
    /// </summary>
    public static class TranslateExtensions
    {
        public static string Traduci(this string key)
        {
            return TranslateManager.Traduci(key);
        }

        public static void Traduci(this Control ctrl, string text)
        {
            TranslateManager.Traduci(ctrl, text);
        }

        public static void Traduci(this ToolStripItem item, string text)
        {
            TranslateManager.Traduci(item, text);
        }
    }
}
