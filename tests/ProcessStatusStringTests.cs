/*
 * Pins the lookups from a process status to its text and to its severity, and the numeric values
 * of the status enum, so a changed message, mapping or number fails a test.
 */
using System.Linq;
using Xunit;

namespace RecertificationInterfaces.Tests
{
    public class ProcessStatusStringTests
    {
        [Fact]
        public void ToStringGivesTheMessageOrTheUnknownErrorWithTheCode()
        {
            Assert.Equal("Brak certyfikatu dla podanej karty", ProcessStatusString.ToString(ProcessStatus.NoCertificate));
            // InProgress is expected to have no message of its own, so the generic text with its
            // number 8000 appended is expected instead.
            Assert.Equal("Wystąpił nieznany błąd: 8000", ProcessStatusString.ToString(ProcessStatus.InProgress));
        }

        [Fact]
        public void ToStatusTypeGivesTheSeverityOrWarningWhenUnmapped()
        {
            Assert.Equal(ProcessStatusType.Error, ProcessStatusString.ToStatusType(ProcessStatus.Failed));
            Assert.Equal(ProcessStatusType.Information, ProcessStatusString.ToStatusType(ProcessStatus.NoCertificate));
            // NotValidCard and InProgress are both expected to fall back to Warning rather than
            // have a listed severity.
            Assert.Equal(ProcessStatusType.Warning, ProcessStatusString.ToStatusType(ProcessStatus.NotValidCard));
            Assert.Equal(ProcessStatusType.Warning, ProcessStatusString.ToStatusType(ProcessStatus.InProgress));
        }

        [Fact]
        public void ProcessStatusNumbersStayAsWritten()
        {
            // The expected numbers are compared in order against the casts of the listed members,
            // so inserting or renumbering a member breaks this check.
            Assert.Equal(
                new[] { -1, 0, 1, 1000, 1001, 1002, 1003, 1004, 1005, 2000, 2001, 2002, 8000 },
                new[]
                {
                    ProcessStatus.Unknown, ProcessStatus.Ok, ProcessStatus.TransactionFinished,
                    ProcessStatus.InternalServerError, ProcessStatus.Failed, ProcessStatus.NoCertificate,
                    ProcessStatus.NoNewCertificate, ProcessStatus.NotValidCard, ProcessStatus.NotSuitableCard,
                    ProcessStatus.InternalClientError, ProcessStatus.ClientConnectionError, ProcessStatus.ClientSslError,
                    ProcessStatus.InProgress
                }.Select(s => (int)s));
        }
    }
}
