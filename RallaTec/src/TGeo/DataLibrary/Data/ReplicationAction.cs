/*
 * Six replication actions, where LocalWins, at value zero, is the default.
 */
namespace RallaTec.TGeo.DataLibrary.Data
{
    public enum ReplicationAction
    {
        LocalWins,
        RemoteWins,
        Skip,
        Abort,
        CreateNew,
        Match,
    }
}
