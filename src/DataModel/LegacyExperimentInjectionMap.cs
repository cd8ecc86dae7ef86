/*
 * CsvHelper map for the older Injection layout. It has no GroupId or Comment column, puts
 * InstMethod at index 1 with the following fields shifted down, and reads Matrix at 6 and
 * BlankFromIdBlock at 7. Unlike InjectionModelMap, it reads the matrix and blank columns and never
 * the group or comment.
 */
using CsvHelper.Configuration;
using BrimerelFisher.Xcalibur.AcquireX.Contracts.Model;

namespace BrimerelFisher.Xcalibur.Service.Contract.DataModel
{
    public sealed class LegacyExperimentInjectionMap : ClassMap<Injection>
    {
        public LegacyExperimentInjectionMap()
        {
            this.Map(i => i.Name).Index(0);
            this.Map(i => i.GroupId).Ignore();
            this.Map(i => i.InstMethod).Index(1);
            this.Map(i => i.AcquireXSampleType).Index(2);
            this.Map(i => i.SampleType).Index(3);
            this.Map(i => i.VialPosition).Index(4);
            this.Map(i => i.InjVol).Index(5);
            this.Map(i => i.Comment).Ignore();
            this.Map(i => i.Matrix).Index(6);
            this.Map(i => i.BlankFromIdBlock).Index(7);
            this.Map(i => i.InstMethod2).Ignore();
            this.Map(i => i.Details).Ignore();
            this.Map(i => i.SequenceItemType).Ignore();
        }
    }
}
