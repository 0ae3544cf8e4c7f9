/*
 * Declares a transaction-based server contract: Initialize fills a transaction id that the other
 * calls take, and every call returns a ProcessStatus.
 */
namespace RecertificationInterfaces
{
    public interface IRecertificationServer
    {
        ProcessStatus Initialize(ref string transactionId);

        ProcessStatus Release(string transactionId);

        ProcessStatus GetBatch(string transactionId, ref string batch, ref string batchId);

        ProcessStatus SendBatchResult(string transactionId, string result, string batchId);

        ProcessStatus SendLogs(string transactionId, string logs);
    }
}
