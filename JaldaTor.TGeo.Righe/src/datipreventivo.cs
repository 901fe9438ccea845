/*
 * Holds a quote, its environment and its server flags together as settable data.
 */
using JaldaTor.TGeo.Righe.Data;

namespace JaldaTor.TGeo.Righe
{
    public class datipreventivo
    {

        public RallaTec.TGeo.Objects.Preventivo Preventivo { set; get; }
        public RallaTec.TGeo.Objects.Ambiente Ambiente { set; get; }
        public ServerFlags ServerFlags { set; get; }




    }
}
