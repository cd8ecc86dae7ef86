/*
 * Declares loading and unloading devices and stopping or restarting a named support program.
 */
namespace BrimerelFisher.Xcalibur.Service.Contract
{
    public interface IDeviceLoader
    {
        bool UnloadDevices();

        bool LoadDevices();

        string KillOrStartTheAcqTraySupportProgram(string programName, bool restartProgram);
    }
}
