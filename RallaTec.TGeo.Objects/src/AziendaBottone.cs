/*
 * Represents one choice button, either bound to a single environment or, in HTML mode, with no
 * environment so that it stands for the whole company and takes its environment from the
 * collection picked on the page. Its position is stored in the company's Config.ini.
 */
namespace RallaTec.TGeo.Objects
{
    public class AziendaBottone
    {
        public readonly Azienda AziendaPadre;
        private readonly Ambiente AmbienteAtt;
        public int PosizioneBottone => AziendaPadre?.PosizioneBottone ?? 0;

        public AziendaBottone(Azienda aziendaPadre, Ambiente ambienteAtt)
        {
            AziendaPadre = aziendaPadre;
            AmbienteAtt = ambienteAtt;
        }
        public string PathImmagineLogo => AmbienteAtt != null ? AmbienteAtt.PathImmagineLogo : AziendaPadre.PathImmagineLogo;
        public string NomeVisibile => AmbienteAtt != null ? AmbienteAtt.NomeVisibile : AziendaPadre.NomeVisibile;
        public bool SceltaConHtml => AziendaPadre.SceltaConHtml;
        /// <summary>
        /// In HTML mode this is the parent environment of the collection chosen through
        /// SetCollezioneSel, or null before a choice is made.
        /// </summary>
        public Ambiente AmbienteSel => SceltaConHtml ? AziendaPadre.CollezioneSel?.Padre : AmbienteAtt;
        public Collezione CollezioneSel => AziendaPadre.CollezioneSel;

        public void SalvaPosizione(int pos)
        {
            AziendaPadre.WriteConfig("Bottone", "Posizione", pos.ToString());
        }
    }
}
