/*
 * Holds the constant names that identify this module's remote service.
 */
namespace Zalvotia.Ics.GasConsumption
{
    public class GasConsumptionRemoteServiceConsts
    {
        public const string RemoteServiceName = "GasConsumption";

        public const string ModuleName = "gasConsumption";
    }
}
