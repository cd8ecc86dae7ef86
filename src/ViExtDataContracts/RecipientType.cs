/*
 * Targets for hub events, one device kind, all devices, applications, or everything;
 * IMessageHub.RaiseEvent takes a list of them.
 */
namespace BrimerelFisher.Xcalibur.Service.Contract.ViExtDataContracts
{
    public enum RecipientType
    {
        MsDevice,
        LcDevice,
        GcDevice,
        AsDevice,
        DetectorDevice,
        OtherDevice,
        AllDevices,
        Applications,
        All
    }
}
