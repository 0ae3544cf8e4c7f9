/*
 * Prints the service name and port, then parses each command-line argument as a process status and
 * prints its number, severity type and message.
 */
using System;

namespace RecertificationInterfaces.Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Console.WriteLine("{0} on port {1}", ProtocolDefinitions.ServiceName, ProtocolDefinitions.ServerPort);
            foreach (string arg in args)
            {
                // Accepts a member name or a number, and a name that matches no member throws.
                ProcessStatus stat = (ProcessStatus)Enum.Parse(typeof(ProcessStatus), arg);
                Console.WriteLine("{0:d} {1}: {2}", stat, ProcessStatusString.ToStatusType(stat), ProcessStatusString.ToString(stat));
            }
        }
    }
}
