/*
 * Maps each ProcessStatus to a Polish message and a ProcessStatusType severity through two static
 * dictionaries, which the static constructor fills once before first use. ToString and
 * ToStatusType look a status up and fall back when it is absent: a message quoting the numeric
 * code, or Warning. InProgress has no entry, so it takes both fallbacks.
 */
using System.Collections.Generic;

namespace RecertificationInterfaces
{
    public class ProcessStatusString
    {
        /// <summary>
        /// Message text per status, read only by ToString.
        /// </summary>
        private static Dictionary<ProcessStatus, string> ProcessStatuses;
        /// <summary>
        /// Severity per status, read only by ToStatusType.
        /// </summary>
        private static Dictionary<ProcessStatus, ProcessStatusType> ProcessStatusTypes;
        public static string ToString(ProcessStatus stat)
        {
            // Checking ContainsKey first avoids a KeyNotFoundException for statuses with no entry,
            // including any integer cast to ProcessStatus.
            if (ProcessStatuses.ContainsKey(stat))
                return ProcessStatuses[stat];

            // The d format writes the underlying number, so InProgress gives the generic message
            // ending in 8000, not its name.
            return string.Format("Wystąpił nieznany błąd: {0:d}", stat);  
        }

        public static ProcessStatusType ToStatusType(ProcessStatus stat)
        {
            if (ProcessStatusTypes.ContainsKey(stat))
                return ProcessStatusTypes[stat];
             
            // Unlisted statuses, such as InProgress or a cast integer, are classed as Warning, the
            // same as Unknown.
            return ProcessStatusType.Warning; 
        }

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so each status may be added once per
        /// dictionary; a new enum member needs a line in both maps or it takes the fallbacks.
        /// </summary>
        static ProcessStatusString()
        {
             ProcessStatuses = new Dictionary<ProcessStatus, string>();
             ProcessStatusTypes = new Dictionary<ProcessStatus, ProcessStatusType>();

            ProcessStatuses.Add(ProcessStatus.Unknown, "nieznany");
            ProcessStatusTypes.Add(ProcessStatus.Unknown, ProcessStatusType.Warning);
            ProcessStatuses.Add(ProcessStatus.Ok, "sukces");
            ProcessStatusTypes.Add(ProcessStatus.Ok, ProcessStatusType.Information);
            ProcessStatuses.Add(ProcessStatus.TransactionFinished, "Recertyfikacja zakończona sukcesem");
            ProcessStatusTypes.Add(ProcessStatus.TransactionFinished, ProcessStatusType.Information);

            // server statuses
            ProcessStatuses.Add(ProcessStatus.InternalServerError, "W trakcie procesu recertyfikacji wystąpił wewnętrzny błąd serwera!");
            ProcessStatusTypes.Add(ProcessStatus.InternalServerError, ProcessStatusType.Error);
            ProcessStatuses.Add(ProcessStatus.Failed, "Proces recertyfikacji zakończył się niepowodzeniem.");
            ProcessStatusTypes.Add(ProcessStatus.Failed, ProcessStatusType.Error);
            ProcessStatuses.Add(ProcessStatus.NoCertificate, "Brak certyfikatu dla podanej karty");
            // A missing certificate counts as Information, not Error, unlike Failed.
            ProcessStatusTypes.Add(ProcessStatus.NoCertificate, ProcessStatusType.Information);
            ProcessStatuses.Add(ProcessStatus.NoNewCertificate, "Brak nowego certyfikatu dla podanej karty");
            ProcessStatusTypes.Add(ProcessStatus.NoNewCertificate, ProcessStatusType.Information);
            ProcessStatuses.Add(ProcessStatus.NotValidCard, "Nieodpowiednia karta do procesu recertyfikacji");
            ProcessStatusTypes.Add(ProcessStatus.NotValidCard, ProcessStatusType.Warning);
            ProcessStatuses.Add(ProcessStatus.NotSuitableCard, "Certyfikat nie pasuje do klucza prywatnego");
            ProcessStatusTypes.Add(ProcessStatus.NotSuitableCard, ProcessStatusType.Warning);

            // client statuses
            ProcessStatuses.Add(ProcessStatus.InternalClientError, "W trakcie procesu recertyfikacji wystąpił wewnętrzny błąd aplikacji!");
            ProcessStatusTypes.Add(ProcessStatus.InternalClientError, ProcessStatusType.Error);
            ProcessStatuses.Add(ProcessStatus.ClientConnectionError, "Błąd nawiązania połączenia z serwerem!");
            ProcessStatusTypes.Add(ProcessStatus.ClientConnectionError, ProcessStatusType.Error);
            ProcessStatuses.Add(ProcessStatus.ClientSslError, "Błąd nawiązania połączenia SSL!");
            ProcessStatusTypes.Add(ProcessStatus.ClientSslError, ProcessStatusType.Error);
        }
    }
}
