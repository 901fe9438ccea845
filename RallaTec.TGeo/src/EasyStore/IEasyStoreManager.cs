using System.Collections.ObjectModel;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.EasyStore
{
    /// <summary>
    /// What the program asks of the EasyStore link.
    /// </summary>
    public interface IEasyStoreManager
    {
        void Init(Library library, FormMain formMain);
        /// <summary>
        /// IsActive returns a mode rather than a flag, so callers can tell whether the link applies
        /// only to enabled quotes or to all quotes.
        /// </summary>
        ModalitaEasy IsActive();
        bool IsChiamataInCorso();
        bool IsPreventivoEasyInCorso(PreventivoKey prevkey);
        bool IsPreventivoEasy(PreventivoKey pk);
        bool IsClienteEasy(Cliente cli);
        string GetIdCorrente(PreventivoKey prevkey);
        bool SpedisciXML(string idpreventivo, string nomefilexml);
        void TerminaPreventivo(PreventivoKey prevkey, string modalita);
        ReadOnlyCollection<string> GetLogs();
    }
}
