namespace TaldaTor.Shared
{
  public interface IKinshipManagerTransactionService
  {
    /// <summary>
    /// Each BeginTransaction is expected to end in CommitTransaction or RollbackTransaction.
    /// </summary>
    void BeginTransaction();

    void CommitTransaction();

    void RollbackTransaction();
  }
}
