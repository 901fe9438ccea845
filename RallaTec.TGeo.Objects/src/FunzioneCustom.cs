/*
 * Describes a custom command: internal name, display label, follow-up action, the states in which
 * it applies, and whether authentication is required. The full constructor rejects blank names and
 * labels, trims both, and copies the states. The parameterless constructor leaves every property
 * at its default, including a null StatiFunzione.
 */
using System;
using System.Collections.Generic;

namespace RallaTec.TGeo.Objects
{
    public class FunzioneCustom
    {
        /// <summary>
        /// Numeric values 0 to 2 name the follow-up after the function runs: none, refresh, or
        /// PA_Delete_Preventivo.
        /// </summary>
        public enum FunzioneCustom_PostAzione
        {
            PA_Nessuna = 0,
            PA_Refresh = 1,
            PA_Delete_Preventivo = 2
        }

        public FunzioneCustom_PostAzione PostAzione { get; set; }

        public string NomeFunzione { get; set; }

        public string LabelFunzione { get; set; }

        public List<string> StatiFunzione { get; set; }

        public bool Autenticazione { get; set; }

        public FunzioneCustom()
        {
        }

        public FunzioneCustom(string nome, string label, FunzioneCustom_PostAzione postAzione, List<string> stati, bool autentica)
        {
            // The second test also rejects whitespace-only text, such as "  ". It throws
            // ArgumentNullException even though the value is not null.
            if (String.IsNullOrEmpty(nome) || String.IsNullOrEmpty(nome.Trim()))
            {
                throw new ArgumentNullException("nome");
            }

            if (String.IsNullOrEmpty(label) || String.IsNullOrEmpty(label.Trim()))
            {
                throw new ArgumentNullException("label");
            }

            NomeFunzione = nome.Trim();
            LabelFunzione = label.Trim();
            PostAzione = postAzione;
            // Copies the states into a new list, so later changes to the caller's list do not
            // reach this object. A null list leaves StatiFunzione empty rather than null.
            StatiFunzione = new List<string>();
            Autenticazione = autentica;

            if (stati != null)
            {
                foreach (string stato in stati)
                {
                    StatiFunzione.Add(stato);
                }
            }
        }
    }
}
