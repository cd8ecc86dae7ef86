/*
 * Kinds of virtual autosampler, reported through the VirtualType property of the autosampler
 * interfaces.
 */
namespace BrimerelFisher.Xcalibur.Service.Contract.Constants
{
    public enum VirtualAutosamplerType
    {
        None,
        ConfiguredAs,
        PaperSpray
    }
}
