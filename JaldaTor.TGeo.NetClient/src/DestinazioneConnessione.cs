namespace JaldaTor.TGeo.NetClient
{
    /// <summary>
    /// The kind of connection a ServerManager stands for, and the destination a caller asks
    /// AmbientiManager for when it looks a ServerManager up.
    /// </summary>
    public enum DestinazioneConnessione
    {
        None,
        Agent,
        Agente,
        AgenteSede,
        Azienda,
        Calculation,
        CartellaCorrente,
        Configuratore,
        EdicolaFedele,
        Locale,
        MYNetworkDisk,
        NONDEFINITO,
        Offline,
        Online,
        Pareri,
        Principale,
        Reale,
        SedeCentrale,
        SedeFedele,
        Server,
        TGeo,
        TGeoServer,
        TelaioSottotelaio,
        Ufficio,
        Virtuale,
        Visore,
        WEB_INTERFACE,
        Web,
        WebService
    }
}
