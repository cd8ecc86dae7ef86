/*
 * CsvHelper map that binds Injection columns by position: Name, GroupId, InstMethod,
 * AcquireXSampleType, SampleType, VialPosition, InjVol, then Comment at index 7. Matrix,
 * BlankFromIdBlock, InstMethod2, Details and SequenceItemType are left out of the mapping.
 */
using CsvHelper.Configuration;
using BrimerelFisher.Xcalibur.AcquireX.Contracts.Model;

namespace BrimerelFisher.Xcalibur.Service.Contract.DataModel
{
    public sealed class InjectionModelMap : ClassMap<Injection>
    {
        public InjectionModelMap()
        {
            this.Map(i => i.Name).Index(0);
            this.Map(i => i.GroupId).Index(1);
            this.Map(i => i.InstMethod).Index(2);
            this.Map(i => i.AcquireXSampleType).Index(3);
            this.Map(i => i.SampleType).Index(4);
            this.Map(i => i.VialPosition).Index(5);
            this.Map(i => i.InjVol).Index(6);
            // Optional, so a row that has only the first seven columns still reads, and Comment is
            // left unset.
            this.Map(i => i.Comment).Index(7).Optional();
            this.Map(i => i.BlankFromIdBlock).Ignore();
            this.Map(i => i.InstMethod2).Ignore();
            this.Map(i => i.Matrix).Ignore();
            this.Map(i => i.Details).Ignore();
            this.Map(i => i.SequenceItemType).Ignore();
        }
    }
}
