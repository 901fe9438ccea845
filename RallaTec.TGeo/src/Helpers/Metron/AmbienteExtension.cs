/*
 * Extension helpers that view an Ambiente through narrower types: its Settings cast to Settings,
 * itself cast to AmbienteTGeo, and the server-manager lookup forwarded through that cast.
 */
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Properties;
using JaldaTor.TGeo.NetClient;

namespace RallaTec.TGeo.Helpers.Metron
{
    public static class AmbienteExtension
    {
        internal static Settings getSettings(this Ambiente amb)
        {
            if (amb is null)
                return null;
            // The as cast gives null rather than an exception when Settings holds another type.
            return amb.Settings as Settings;
        }
        internal static AmbienteTGeo AmbTGeo(this Ambiente amb) => amb as AmbienteTGeo;
        
        public static ServerManager GetServerManager(this Ambiente amb, DestinazioneConnessione destPreferenziale)
        {
            if (amb is null)
                return null;
            return amb.AmbTGeo().GetServerManager(destPreferenziale);
        }
    }
}
