/*
 * Defines a severity enum and the status codes returned by the server calls, grouped by range:
 * negative for unknown, 0–1 for success, 1000s server errors, 2000s client errors, 8000 in
 * progress.
 */
using System;


namespace RecertificationInterfaces
{
    public enum ProcessStatusType
    {
        Information,
        Error,
        Warning
    };

    [Serializable]
    public enum ProcessStatus
    {
        Unknown = -1,
        Ok = 0, 
        TransactionFinished = 1,

        //server error statuses
        InternalServerError = 1000,
        Failed = 1001,
        NoCertificate = 1002,
        NoNewCertificate = 1003,
        NotValidCard = 1004,
        NotSuitableCard = 1005,

        //client statuses
        InternalClientError = 2000,
        ClientConnectionError = 2001,
        ClientSslError = 2002,

        //intermediate status
        InProgress = 8000

    };
}
