/*
 * Carries one attachment of a clarification note, with its bytes, name, type and owning note id,
 * in a serializable form for transfer over the web services.
 */
using System;
namespace RallaTec.TGeo.Objects
{
        /// <summary>
        /// Rappresenta un allegato di una nota di chiarimento
        /// </summary>
        [Serializable]//serve che sia serializable per permettere il trasferimento sui WS
        public class AllegatoNota
        {
                public Guid Id { get; set; }
                public string Nome { get; set; }
                public string Tipo { get; set; }
                public Guid IdNota { get; set; }
                public Boolean Azienda { get; set; }
                public Byte[] DataBytes { get; set; }
                public AllegatoNota()
                {
                        // Each constructed attachment gets a fresh random Id; Azienda stays false
                        // and DataBytes null until they are set.
                        Id = Guid.NewGuid();
                        IdNota = Guid.Empty;
                        Tipo = string.Empty;
                        Nome = string.Empty;
                        DataBytes = null;
                }
                public static AllegatoNota Empty(string nome, Guid idNota)
                {
                        // Unlike the constructor, this sets Id to Guid.Empty, leaving Tipo empty
                        // and DataBytes null.
                        return new AllegatoNota() { Id = Guid.Empty, IdNota = idNota, Nome = nome };
                }
				
        }
}
