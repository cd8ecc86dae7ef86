/*
 * Declares an audit trail client: it lists and adds dataset names, checks whether the audit
 * database service runs, registers an application session, and stages event, history and file
 * tracking records. Each record kind has its own Commit and Discard method, with CommitAll and
 * DiscardAll covering all kinds at once.
 */
using System;
using System.Collections.Generic;
using BrimerelFisher.Xcalibur.Service.Contract.Constants;
using BrimerelFisher.Xcalibur.Service.Contract.DataModel.Auditing;

namespace BrimerelFisher.Xcalibur.Service.Contract
{
    public interface IAuditingProvider
    {
        string DatasetName { get; set; }

        object ApplicationAuditSessionObject { get; }

        /// <summary>
        /// Names come back through the out list, separately from the int result.
        /// </summary>
        int GetDbDatasetNames(out List<string> names);

        int AddDataSetName(string name);

        int GetLastDatabaseServiceError(ref string errorMessage);

        bool IsDatabaseServiceRunning();

        bool IsServiceRunning(string serviceName, bool start);

        int RegisterAppSession();

        IAuditingProvider Clone();

        int AddEventRecords(string events, string useResponse = "", string comment = "");

        /// <summary>
        /// Batch overload in which each tuple carries three strings for one event.
        /// </summary>
        int AddEventRecords(IReadOnlyList<Tuple<string, string, string>> eventRecords);

        int LogSystemEvent(string events, string useResponse = "", string comment = "");

        int AddHistoryRecords(string oldValue, string newValue, string itemChanged, string changeType, string oldRow,
            string newRow, string userLabel1, string userLabel2, string userLabel3, string userLabel4, string userLabel5);

        int AddHistoryRecords(HistoryRecord[] historyRecords);

        int AddFileTrackingRecord(string fullFilename, FileTrackingStatus fileStatus, string comments = "");

        int CommitEvent();

        int CommitFileTracking();

        /// <summary>
        /// History and all-at-once commits take a file name and path; the other commits take none.
        /// </summary>
        int CommitHistory(string fileName, string filePath);

        int CommitAll(string fileName, string filePath);

        int DiscardEvent();

        int DiscardFileTracking();

        int DiscardHistory();

        int DiscardAll();

        string GetFileTrackData();
        void Initialize();
    }
}
