// Stand-in for an outside assembly of the program: the members that src/ switches on or names.
namespace BrimerelFisher.CommonCore.Data.Business
{
    public enum SampleType
    {
        Unknown,
        QualityControl,
        Blank,
        StandardClear,
        StandardUpdate,
        StandardBracket,
        StandardBracketStart,
        StandardBracketEnd,
        Instrument
    }
}
