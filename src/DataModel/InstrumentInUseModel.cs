/*
 * One instrument entry: its name and index, plus flags for in use, selected and newly added.
 */
namespace BrimerelFisher.Xcalibur.Service.Contract.DataModel
{
    public class InstrumentInUseModel
    {
        public bool InUse { get; set; }
        public string Name { get; set; }
        public bool Selected { get; set; }
        public bool IsNewDevice { get; set; }
        public int Index { get; set; }
    }
}
