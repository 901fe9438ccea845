/*
 * Lists provider kinds, with Unknown first at zero, so it is the default value.
 */
namespace RallaTec.TGeo.DataLibrary.Data
{
    public enum ProviderType
    {
        Unknown,
        Jet,
        SQLOLEDB,
        SQLNativeClient,
    }
}
