/*
 * Status codes for file tracking records, stored as long and passed to AddFileTrackingRecord;
 * apart from the zero FileCreated, each value is a distinct bit, so values can be combined as
 * flags.
 */
namespace BrimerelFisher.Xcalibur.Service.Contract.Constants
{
    public enum FileTrackingStatus : long
    {
        /* notifier responses */
        FileCreated = 0,
        FileLocked = 1,
        FileCopied = 0x00000002,
        FileMoved = 0x00000004,
        FileDeleted = 0x00000008,
        FileModified = 0x00000010,
        FileRenamed = 0x00000020,
        FileRenamedName = 0x00000040,
        DirRenamed = 0x00000080,
        DirRenamedName = 0x00000100,
        FileMovedTo = 0x00000200,
        FileSaved = 0x00000400,
    }
}
