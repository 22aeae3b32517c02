namespace CaltaTro.eCOA.Mobile.Shared.Interfaces
{
    /// <summary>
    /// Marks a model whose writes are copied to its audit table. Audited rows are synced rows too.
    /// </summary>
    public interface IAuditRecord : IDataSyncObject
    {
    }
}
