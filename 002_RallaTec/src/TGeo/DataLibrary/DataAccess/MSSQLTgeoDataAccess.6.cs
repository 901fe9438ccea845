namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    public partial class MSSQLTgeoDataAccess : ITGeoDataAccess
    {
    }
}
