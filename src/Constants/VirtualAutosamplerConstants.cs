/*
 * Default injection volume and default sample count for a virtual autosampler.
 */
namespace BrimerelFisher.Xcalibur.Service.Contract.Constants
{
    public class VirtualAutosamplerConstants
    {
        public const double DefaultInjVol = 10.0;

        public const int DefaultNumSamples = 12;
    }
}
