using BrightIdeasSoftware;

namespace JaldaTor.TGeO.GUI.GrigliaPreventivi
{
    /// <summary>
    /// Keeps the rows whose value in Column is the given boolean; a row whose value is not a
    /// boolean is left out.
    /// </summary>
    public class BoolMatchFilter : IModelFilter
    {
        public BoolMatchFilter(ObjectListView olv, bool valore)
        {
            ListView = olv;
            Valore = valore;
        }

        public static BoolMatchFilter Contains(ObjectListView olv, bool valore)
        {
            return new BoolMatchFilter(olv, valore);
        }

        public ObjectListView ListView { get; private set; }

        public OLVColumn Column { get; set; }

        public bool Valore { get; private set; }

        public bool Filter(object modelObject)
        {
            if (Column == null)
                return true;
            object value = Column.GetValue(modelObject);
            return value is bool && (bool)value == Valore;
        }
    }
}
