/*
 * Pair of lower and upper injection volume bounds that the constructor sets together, each marked
 * as a data member.
 */
using System.Runtime.Serialization;

namespace BrimerelFisher.Xcalibur.Service.Contract.DataModel
{
    public class InjectionVolLimits
    {
        public InjectionVolLimits(double lowerLimit, double upperLimit)
        {
            LowerLimit = lowerLimit;
            UpperLimit = upperLimit;
        }

        [DataMember]
        public double LowerLimit { get; set; }

        [DataMember]
        public double UpperLimit { get; set; }
    }
}
