// Stand-in for an outside assembly of the program: the display strings of the standard sample types.
namespace BrimerelFisher.Xcalibur.Localization
{
    public static class SampleTypes
    {
        public static string StdClear
        {
            get { return "Std Clear"; }
        }

        public static string StdUpdate
        {
            get { return "Std Update"; }
        }

        public static string StdBracket
        {
            get { return "Std Bracket"; }
        }

        public static string StdBracketStart
        {
            get { return "Std Bracket Start"; }
        }

        public static string StdBracketEnd
        {
            get { return "Std Bracket End"; }
        }
    }
}
