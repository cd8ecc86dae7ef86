/*
 * Outcomes of validating a vial, tray or injection volume; EnumMember marks each value for data
 * contract serialization.
 */
using System.Runtime.Serialization;

namespace BrimerelFisher.Xcalibur.Service.Contract.Constants
{
    public enum TrayValidationResult
    {
        [EnumMember]
        Valid,

        [EnumMember]
        InvalidVial,

        [EnumMember]
        InvalidTray,

        [EnumMember]
        InvalidInjectionVolume
    }
}
