/*
 * Declares permission checks on control and group ids, signature lists, user name lookups and
 * audit dataset linking, with error state from IErrors.
 */
namespace BrimerelFisher.Xcalibur.Service.Contract
{
    public interface ISecurityCheckProvider : IErrors
    {
        bool IsForbidden(uint controlId, uint groupId);

        bool IsControlDisabled(uint controlId, uint groupId);

        string[] LogOnNameSignatureList();

        string[] FullNameSignatureList();

        string[] TimeSignedList();

        string[] CommentList();

        /// <summary>
        /// Also takes an event type and comment, and whether to show a dialog when the action is
        /// not allowed.
        /// </summary>
        bool IsAllowed(uint id, uint groupId, string eventType, string appComment, bool showDisallowDialog);

        bool IsAuthorizationTurnedOn();

        void SetAuditDataSetName(string dataSetName, object appAuditSessionObject);

        string GetUserName();

        string GetUserFullName();

        bool IsPermissionIdExist(uint controlId);
    }
}
