/*
 * Declares the autosampler queries shared with IAutosamplerResolver: presence, virtual kind, tray
 * names, default injection volume and next vial, with disposal.
 */
using System;
using BrimerelFisher.Xcalibur.Service.Contract.Constants;
using BrimerelFisher.Xcalibur.Service.Contract.Extensions;

namespace BrimerelFisher.Xcalibur.Service.Contract
{
    public interface IAutosamplerBase : IDisposable
    {
        VirtualAutosamplerType VirtualType { get; }

        bool HasAutosampler { get; }

        /// <summary>
        /// Set-only: callers hand in a callback for the implementation to hold and cannot read it
        /// back.
        /// </summary>
        Action RevalidateVialsRequest { set; }

        string GetAutosamplerDefaultTrayName();

        string[] GetAutosamplerTrayNames();

        double GetInjectionVolumeDefault();

        string GetNextAutosamplerVial(string currentVial, string trayName);

        bool HasTrayDialog();
    }
}
