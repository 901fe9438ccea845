/*
 * Declares an empty class with no fields, properties or methods.
 */
namespace RallaTec.TGeo.Objects
{
    public class TraduzioniTipiTotali
    {
    }
}
