/*
 * Holds shared connection constants: the server port and service name.
 */
namespace RecertificationInterfaces
{
    public class ProtocolDefinitions
    {
        public static readonly int ServerPort = 9999;
        public static readonly string ServiceName = "RecertificationServer_1_0";
    }
}
