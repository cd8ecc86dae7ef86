// Stand-in for an outside assembly of the program: src/ only names this type.
namespace BrimerelFisher.CommonCore.Data.Business
{
    public enum BracketType
    {
    }
}
