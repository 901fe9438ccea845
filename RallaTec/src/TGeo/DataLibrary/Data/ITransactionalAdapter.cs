/*
 * A contract for enlisting an implementer in a DbTransaction and exposing the transaction that is
 * currently active.
 */
namespace RallaTec.TGeo.DataLibrary.Data
{
    using System.Data.Common;
    using System.Security.Permissions;

    public interface ITransactionalAdapter
    {
        void EnlistTransaction(DbTransaction transaction);
        DbTransaction ActiveTransaction { get; }
    }
}
