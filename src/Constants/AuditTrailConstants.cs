/*
 * Names the audit database service and gives an error code for its missing configuration.
 */
namespace BrimerelFisher.Xcalibur.Service.Contract.Constants
{
    public static class AuditTrailConstants
    {
        public const string DaltelixDatabaseServiceName = "DaltelixDatabaseService";

        public const int DbServiceNoConfiguration = unchecked((int)0x80002110);
    }
}
