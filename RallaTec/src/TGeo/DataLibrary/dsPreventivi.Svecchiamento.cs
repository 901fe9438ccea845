using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary
{
    public partial class dsPreventivi
    {
        public partial class preventiviSvecchiamentoRow
        {
            /// <summary>
            /// True when the quote's customer belongs to the environment: a customer with no
            /// environment belongs to every one, as in TGeoDA.GetClienti.
            /// </summary>
            public bool doesMatch(Ambiente ambiente)
            {
                if (Isnome_ambienteNull() || string.IsNullOrEmpty(nome_ambiente))
                    return true;
                return ambiente != null && string.Equals(nome_ambiente, ambiente.NomeVisibile);
            }
        }
    }
}
