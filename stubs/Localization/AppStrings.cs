// Stand-in for an outside assembly of the program: the application's display strings.
namespace BrimerelFisher.Xcalibur.Localization
{
    public static class AppStrings
    {
        public static string ApplicationTitle
        {
            get { return "Instrument Acquisition"; }
        }
    }
}
