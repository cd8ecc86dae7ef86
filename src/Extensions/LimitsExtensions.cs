/*
 * Converts both limit types into one immutable LocalLimits pair, so callers can handle them the
 * same way.
 */
using System.Diagnostics.CodeAnalysis;
using BrimerelFisher.Foundation.Acquisition;
using BrimerelFisher.Xcalibur.Service.Contract.DataModel;

namespace BrimerelFisher.Xcalibur.Service.Contract.Extensions
{
    [ExcludeFromCodeCoverage]
    public static class LimitsExtensions
    {
        public static LocalLimits Convert(this Limits limits)
        {
            return new LocalLimits(limits.LowerLimit, limits.UpperLimit);
        }

        public static LocalLimits Convert(this InjectionVolLimits limits)
        {
            return new LocalLimits(limits.LowerLimit, limits.UpperLimit);
        }
    }

    /// <summary>
    /// Holds the two bounds exactly as given, with no ordering applied between them.
    /// </summary>
    public class LocalLimits
    {
        public LocalLimits(double lowerLimit, double upperLimit)
        {
            LowerLimit = lowerLimit;
            UpperLimit = upperLimit;
        }

        public double LowerLimit { get; }

        public double UpperLimit { get; }
    }
}
