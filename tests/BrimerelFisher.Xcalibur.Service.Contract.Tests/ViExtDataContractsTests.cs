/*
 * Tests the paper-spray data contracts. PaperSprayPlateInfoResponse.Equals compares the in-use
 * flag and the strip lists, treating null lists as empty. ConvertTo maps each RecipientType to the
 * PeerType of the same name, and gives an empty list for null or empty input. A
 * DataContractSerializer round trip is expected to give back an equal response. The Response
 * helper builds responses with one plate strip and one barcode strip.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using BrimerelFisher.Foundation.Acquisition;
using BrimerelFisher.Xcalibur.Service.Contract.ViExtDataContracts;
using Xunit;

namespace BrimerelFisher.Xcalibur.Service.Contract.Tests
{
    public class ViExtDataContractsTests
    {
        [Fact]
        public void PaperSprayPlateInfoResponse_EqualsComparesFlagsAndStrips()
        {
            var left = Response(true, "P1", "B1");

            Assert.True(left.Equals(Response(true, "P1", "B1")));
            Assert.False(left.Equals(Response(false, "P1", "B1")));
            Assert.False(left.Equals(Response(true, "P2", "B1")));
            Assert.False(left.Equals(Response(true, "P1", "B2")));
            // Comparing with null returns false instead of throwing.
            Assert.False(left.Equals(null));
        }

        [Fact]
        public void PaperSprayPlateInfoResponse_TreatsNullListsAsEmpty()
        {
            // All three lists are nulled, and the response should still equal one built with its
            // default lists.
            var withNulls = new PaperSprayPlateInfoResponse { PlateStrips = null, BarcodeStrips = null, AllPlateStrips = null };

            Assert.True(withNulls.Equals(new PaperSprayPlateInfoResponse()));
            // The reverse comparison is checked too, so null versus default lists compare equal in
            // both directions.
            Assert.True(new PaperSprayPlateInfoResponse().Equals(withNulls));
            Assert.False(withNulls.Equals(Response(false, "P1", "B1")));
        }

        [Fact]
        public void ConvertTo_MapsEachRecipientToItsPeerType()
        {
            var recipients = new List<RecipientType> { RecipientType.LcDevice, RecipientType.DetectorDevice, RecipientType.All };

            Assert.Equal(new List<PeerType> { PeerType.LcDevice, PeerType.DetectorDevice, PeerType.All }, recipients.ConvertTo());
            // A null list converts to an empty list, not null and not an exception.
            Assert.Empty(((List<RecipientType>)null).ConvertTo());
            Assert.Empty(new List<RecipientType>().ConvertTo());
        }

        [Fact]
        public void DataContracts_RoundTripThroughDataContractSerializer()
        {
            var serializer = new DataContractSerializer(typeof(PaperSprayPlateInfoResponse));
            var stream = new MemoryStream();

            serializer.WriteObject(stream, Response(true, "P1", "B1"));
            // The stream is rewound so that ReadObject starts from the written XML.
            stream.Position = 0;
            var copy = (PaperSprayPlateInfoResponse)serializer.ReadObject(stream);

            // The deserialised copy is a separate object, so equality is checked through Equals
            // against a freshly built response.
            Assert.True(Response(true, "P1", "B1").Equals(copy));
        }

        private static PaperSprayPlateInfoResponse Response(bool inUse, string plate, string barcode)
        {
            return new PaperSprayPlateInfoResponse
            {
                IsPaperSprayInUse = inUse,
                PlateStrips = new List<string> { plate },
                BarcodeStrips = new List<string> { barcode }
            };
        }
    }
}
