/*
 * Three static methods with empty bodies, so calling any of them has no effect.
 */
using System.Windows.Forms;

namespace RallaTec.TGeo.DataLibrary.Utils.Translate
{
    public class TestTranslateDLL
    {
        public static void Test()
        {
        }
        public static void Test2()
        {
        }

        public static void TestSetup()
        {
        }
    }
}
