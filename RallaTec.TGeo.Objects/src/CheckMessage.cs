using System;

namespace RallaTec.TGeo.Objects
{
    /// <summary>
    /// A check result with a severity, a description, a suggested solution and a follow-up action.
    /// </summary>
    public class CheckMessage
    {
        /// <summary>
        /// Tipo del messaggio: informativo, di avviso o di errore
        /// </summary>
        private CheckMessageValue _type;
        private string _actionSolution = string.Empty;
        private string _description = string.Empty;
        private string _solution = string.Empty;

        public CheckMessageValue Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public CheckMessagePostAction PostAction { get; set; }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string Solution
        {
            get { return _solution; }
            set { _solution = value; }
        }

        public string ActionSolution
        {
            get { return _actionSolution; }
            set { _actionSolution = value; }
        }

        /// <summary>
        /// Defaults to Info with no follow-up action.
        /// </summary>
        public CheckMessage()
        {
            Type = CheckMessageValue.Info;
            PostAction = CheckMessagePostAction.None;
        }

        public CheckMessage(CheckMessageValue type, string description, string solution)
        {
            Type = type;
            PostAction = CheckMessagePostAction.None;
            Description = description;
            Solution = solution;
        }

        /// <summary>
        /// Enumerativo dei valori di dettaglio riferibile alla proprietà 
        /// </summary>
        public enum CheckMessageValue
        {
            Info,
            Warning,
            Error
        }

        public enum CheckMessagePostAction
        {
            None,
            RetrySend,
            EditTestata,
            StartMetron,
            Failed,
            /// <summary>
            /// Success is pinned to 5, which is the value it would have by position anyway.
            /// </summary>
            Success = 5,
            /// <summary>
            /// The remote check of a send: go on with the send, the check failed on the server
            /// (its text is shown), a code of the quote to correct before sending, open the quote
            /// again in a new or in the same version.
            /// </summary>
            StampaInvia,
            KoLegacySoap,
            InviaCorreggiCodiceSpedizione,
            InviaCorreggiCodiceInstallazione,
            InviaCorreggiCodiceDestinazione,
            EDIT_NEW_VER,
            EDIT_SAME_VER
        }
    }

}
