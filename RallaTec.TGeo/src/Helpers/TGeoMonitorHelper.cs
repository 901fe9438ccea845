/*
 * Declares an internal class with only an empty public constructor.
 */
namespace RallaTec.TGeo.Helpers
{
    class TGeoMonitorHelper
    {
        public TGeoMonitorHelper()
        {
        }
    }

}
