namespace TaldaTor.Shared
{
    /// <summary>
    /// Groups kinship manager changes so that they are either committed or rolled back together.
    /// </summary>
    public interface IKinshipManagerTransactionService
    {
        /// <summary>
        /// Beginnings kinship manager transaction.
        /// </summary>
        void BeginTransaction();

        /// <summary>
        /// Commits kinship manager transaction.
        /// </summary>
        void CommitTransaction();

        /// <summary>
        /// Rollbacks kinship manager transaction.
        /// </summary>
        void RollbackTransaction();
    }
}
