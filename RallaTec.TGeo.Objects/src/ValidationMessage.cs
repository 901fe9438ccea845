/*
 * Carries a validation outcome: a ValidazioneResult, a separate Success flag, a message, a status
 * string and a string-keyed dictionary of object lists. CustomerValidationMessage adds the
 * validated Cliente.
 */
using System.Collections.Generic;

namespace RallaTec.TGeo.Objects
{
    public class ValidationMessage
    {
        /// <summary>
        /// Annulla is the first member, so the parameterless constructor leaves Result as Annulla.
        /// </summary>
        public enum ValidazioneResult { Annulla, Validato, NonValidato, Errore };
        private ValidazioneResult _result;
        private bool _success;
        private string _message;
        private string _validationStatus;
        private SerializableDictionary<string, List<object>> _campiValori;

        public ValidationMessage.ValidazioneResult Result
        {
            get { return _result; }
            set { _result = value; }
        }
        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public string ValidationStatus
        {
            get { return _validationStatus; }
            set { _validationStatus = value; }
        }

        public ValidationMessage() { }

        /// <summary>
        /// Sets only Result; Success does not follow from it and stays false, and CampiValori stays
        /// null until assigned.
        /// </summary>
        public ValidationMessage(ValidationMessage.ValidazioneResult result)
        {
            _result = result;
        }

        public SerializableDictionary<string, List<object>> CampiValori
        {
            get { return _campiValori; }
            set { _campiValori = value; }
        }
}

    public class CustomerValidationMessage : ValidationMessage
    {
        private Cliente _validatedCustomer;
        public Cliente ValidatedCustomer {
            get { return _validatedCustomer; }
            set { _validatedCustomer = value; }
        }
    }

}
