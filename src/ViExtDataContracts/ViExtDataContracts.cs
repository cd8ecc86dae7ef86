/*
 * Holds request and response data contracts for setting a batch method, querying paper spray plate
 * information and validating a preflight method. It also holds a request acknowledgement and a
 * converter from recipient types to peer types. Each contract uses an empty serialization
 * namespace and a fixed COM Guid. PaperSprayPlateInfoResponse supplies value equality that treats
 * null lists as empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using BrimerelFisher.Foundation.Acquisition;
using BrimerelFisher.Foundation.Data;

namespace BrimerelFisher.Xcalibur.Service.Contract.ViExtDataContracts
{
    /// <summary>
    /// The empty DataContract namespace keeps serialized elements unqualified; the Guid attribute
    /// fixes the type's COM identity.
    /// </summary>
    [Guid("53146632-C5FB-426C-9D75-66D6B48EF288")]
    [DataContract(Namespace = "")]
    public class BatchSetMethodRequest
    {
        [DataMember]
        public string Method { get; set; }
    }

    /// <summary>
    /// Identifies an acknowledged request by id and name.
    /// </summary>
    [Guid("551E198D-BBF4-4179-99DA-2EABD0C0CB7D")]
    [DataContract(Namespace = "")]
    public class RequestAck
    {
        [DataMember]
        public Guid RequestGuid { get; set; }

        [DataMember]
        public string RequestName { get; set; }
    }

    /// <summary>
    /// Result of a set-method request: whether it was executed, plus an error message.
    /// </summary>
    [Guid("E7BDC297-CFB4-49B4-BD19-BFC07C58D6C5")]
    [DataContract(Namespace = "")]
    public class BatchSetMethodResponse
    {
        [DataMember]
        public bool IsExecuted { get; set; }

        [DataMember]
        public string ErrorMsg { get; set; }
    }

    /// <summary>
    /// Has no members; sending it is the whole query.
    /// </summary>
    [Guid("97F2A6E2-E26F-4380-8FFC-4AF868971F60")]
    [DataContract(Namespace = "")]
    public class PaperSprayPlateInfoRequest
    {
    }

    [Guid("49672710-1E8A-48AE-AEBA-E2D39A82AE4C")]
    [DataContract(Namespace = "")]
    public class PaperSprayPlateInfoResponse : IEquatable<PaperSprayPlateInfoResponse>
    {
        /// <summary>
        /// Defaults: paper spray not in use, elevator module present, and all three strip lists
        /// empty rather than null.
        /// </summary>
        public PaperSprayPlateInfoResponse()
        {
            IsPaperSprayInUse = false;
            IsElevatorModulePresent = true;
            AllPlateStrips = new List<string>();
            PlateStrips = new List<string>();
            BarcodeStrips = new List<string>();
        }

        [DataMember]
        public bool IsPaperSprayInUse { get; set; }

        [DataMember]
        public bool IsElevatorModulePresent { get; set; }

        [DataMember]
        public IList<string> AllPlateStrips { get; set; }

        [DataMember]
        public IList<string> PlateStrips { get; set; }

        [DataMember]
        public IList<string> BarcodeStrips { get; set; }

        /// <summary>
        /// Equal when both flags match and each strip list has the same count with no entry of this
        /// list missing from the other's. Except compares as sets, so ["A","A","B"] equals
        /// ["A","B","B"]. A null other gives false.
        /// </summary>
        public bool Equals(PaperSprayPlateInfoResponse other)
        {
            if (other == null)
            {
                return false;
            }

            if (IsPaperSprayInUse != other.IsPaperSprayInUse)
            {
                return false;
            }

            if (IsElevatorModulePresent != other.IsElevatorModulePresent)
            {
                return false;
            }

            // Both objects are modified: a null strip list on either side is replaced by an empty
            // one before comparing, so a null list equals an empty one.
            Cleanse();
            other.Cleanse();

            if (AllPlateStrips.Count != other.AllPlateStrips.Count || AllPlateStrips.Except(other.AllPlateStrips).Any())
            {
                return false;
            }

            if (PlateStrips.Count != other.PlateStrips.Count)
            {
                return false;
            }

            var differenceSet = PlateStrips.Except(other.PlateStrips);
            if (differenceSet == null || differenceSet.Any())
            {
                return false;
            }

            if (BarcodeStrips.Count != other.BarcodeStrips.Count)
            {
                return false;
            }

            differenceSet = BarcodeStrips.Except(other.BarcodeStrips);
            if (differenceSet == null || differenceSet.Any())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Replaces null lists with empty ones. DataContractSerializer skips constructors, so lists
        /// missing from a payload are null after deserialization.
        /// </summary>
        private void Cleanse()
        {
            if (AllPlateStrips == null)
            {
                AllPlateStrips = new List<string>();
            }

            if (BarcodeStrips == null)
            {
                BarcodeStrips = new List<string>();
            }

            if (PlateStrips == null)
            {
                PlateStrips = new List<string>();
            }
        }
    }

    [Guid("88B852E1-D20C-4BCB-BE80-D30C21889E2B")]
    [DataContract(Namespace = "")]
    public class PreflightMethodValidationRequest
    {
        [DataMember]
        public string PreflightMethod { get; set; }
    }

    [Guid("B4930E12-C6AC-4A8C-A6AB-C2C04C09D306")]
    [DataContract(Namespace = "")]
    public class PreflightMethodValidationResponse
    {
        [DataMember]
        public bool IsValid { get; set; }

        [DataMember]
        public string ErrorMsg { get; set; }
    }

    /// <summary>
    /// Converts recipient types to the same-named peer types, keeping their order and duplicates.
    /// </summary>
    public static class RecipientTypeExtension
    {
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public static List<PeerType> ConvertTo(this List<RecipientType> recipients)
        {
            var peers = new List<PeerType>();
            if (recipients != null && recipients.Count > 0)
            {
                foreach (var recipient in recipients)
                {
                    switch (recipient)
                    {
                        case RecipientType.MsDevice:
                            peers.Add(PeerType.MsDevice);
                            break;
                        case RecipientType.LcDevice:
                            peers.Add(PeerType.LcDevice);
                            break;
                        case RecipientType.GcDevice:
                            peers.Add(PeerType.GcDevice);
                            break;
                        case RecipientType.AsDevice:
                            peers.Add(PeerType.AsDevice);
                            break;
                        case RecipientType.DetectorDevice:
                            peers.Add(PeerType.DetectorDevice);
                            break;
                        case RecipientType.OtherDevice:
                            peers.Add(PeerType.OtherDevice);
                            break;
                        case RecipientType.AllDevices:
                            peers.Add(PeerType.AllDevices);
                            break;
                        case RecipientType.Applications:
                            peers.Add(PeerType.Applications);
                            break;
                        case RecipientType.All:
                            peers.Add(PeerType.All);
                            break;
                    }
                }
            }
            return peers;
        }
    }
}
