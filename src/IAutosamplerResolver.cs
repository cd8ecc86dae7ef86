/*
 * Extends IAutosamplerBase with getting the accessor client, injection volume limits, vial
 * validation and reload.
 */
using System.Collections.Concurrent;
using BrimerelFisher.Xcalibur.Service.Contract.Extensions;

namespace BrimerelFisher.Xcalibur.Service.Contract
{
    public interface IAutosamplerResolver : IAutosamplerBase
    {
        void GetAutosamplerAccessorClient();

        LocalLimits GetInjectionVolumeLimits();

        /// <summary>
        /// The id and usedValidVials arguments default to null when omitted.
        /// </summary>
        bool ValidateVial(string vial, string trayName, bool isInAcquisition, string id = null,
            ConcurrentDictionary<string, string> usedValidVials = null);

        void Reload();
    }
}
