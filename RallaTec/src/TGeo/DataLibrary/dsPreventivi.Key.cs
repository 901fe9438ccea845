using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary
{
    public partial class dsPreventivi
    {
        public partial class preventiviRow
        {
            /// <summary>
            /// The key of the quote the row holds.
            /// </summary>
            public PreventivoKey Key
            {
                get { return new PreventivoKey(preventivo_id, postazione_id); }
            }
        }
    }
}
