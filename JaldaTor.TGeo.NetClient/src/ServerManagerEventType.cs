namespace JaldaTor.TGeo.NetClient
{
    /// <summary>
    /// What a ServerManagerEvent reports. Zero is left to an unset type, which
    /// ServerManagerEvent.IsErrore counts as an error.
    /// </summary>
    public enum ServerManagerEventType
    {
        /// <summary>
        /// Members after Error take consecutive values from 2 in declaration order, so inserting or
        /// reordering one changes the number of every later member, wherever those numbers are
        /// stored or compared.
        /// </summary>
        Error = 1,
        EndToRequestWS,
        GenericEvent,
        GetAbilitationList,
        IISLogonNeeded,
        Idle,
        Info,
        NotConnected,
        PreventiviSyncronized,
        ServerAlignmentCompleted,
        ServerCapabilitiesDownloaded,
        ServerConnected,
        ServerControlsValuesDownloaded,
        ServerFreeSlotsDownloaded,
        ServerLeadTimeDataDownloaded,
        ServerListaBlocchiDownloaded,
        ServerPinged,
        ServerSvecchiamentoEnabled,
        ServerTipoInvioDownloaded,
        ServerTipoOrdineDownloaded,
        ServerUnavailable,
        SettingsUpdated,
        TipiOrdineChanged,
        WaitingIISLogon,
        WaitingLogon,
        WebAuthenticationResult,
        WebServiceLogin
    }

    public delegate void ServerManagerEventHandler(object sender, ServerManagerEvent e);
}
