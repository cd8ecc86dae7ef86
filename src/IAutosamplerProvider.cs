/*
 * Declares the autosampler queries a caller uses: presence, virtual kind, trays, default and limit
 * injection volumes, next vial, vial validation and reload.
 */
using System;
using System.Collections.Concurrent;
using BrimerelFisher.Xcalibur.Service.Contract.Constants;
using BrimerelFisher.Xcalibur.Service.Contract.Extensions;

namespace BrimerelFisher.Xcalibur.Service.Contract
{
    public interface IAutosamplerProvider
    {
        bool HasAutosampler { get; }

        VirtualAutosamplerType VirtualType { get; }

        /// <summary>
        /// A concurrent dictionary that can be used from several threads; the resolver's
        /// ValidateVial instead takes such a dictionary as an optional argument.
        /// </summary>
        ConcurrentDictionary<string, string> UsedValidVials { get; }

        Action RevalidateVialsRequest { set; }

        string GetAutosamplerDefaultTrayName();

        string[] GetAutosamplerTrayNames();

        double GetInjectionVolumeDefault();

        /// <summary>
        /// Low and high limits are offered both together and as separate values.
        /// </summary>
        LocalLimits GetInjectionVolumeLimits();

        double GetInjectionVolumeLowLimit();

        double GetInjectionVolumeHighLimit();

        string GetNextAutosamplerVial(string currentVial, string selectedTrayName);

        bool HasTrayDialog();

        bool ValidateVial(string vial, string trayName, bool isInAcquisition, string id = null);

        void Reload();
    }
}
