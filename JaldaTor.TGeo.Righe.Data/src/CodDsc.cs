/*
 * Holds a code and its description as two freely settable strings.
 */
namespace JaldaTor.TGeo.Righe.Data
{
    public class CodDsc
    {
        public  string Codice {get;set;}
        public  string Descrizione {get;set;}
    }
}
