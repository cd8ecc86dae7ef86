using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BrimerelFisher.Xcalibur.Service.Contract.Constants;
using BrimerelFisher.Xcalibur.Service.Contract.DataModel.Auditing;

namespace BrimerelFisher.Xcalibur.Service.Contract
{
    /// <summary>
    /// Audit trail access. Errors are reported through IErrors, and the instance must be disposed.
    /// </summary>
    public interface IAuditTrailManager : IErrors, IDisposable
    {
        /// <summary>
        /// Used to set the name of the DataSet to be created to hold the records tracked.   This property
        /// must be set prior to any other operation that will create the DataSet.
        /// If it is left blank then no tracking data will be remembered or stored.
        /// </summary>
        string DatasetName { get; set; }

        /// <summary>
        /// Tracks Application Level Events
        /// </summary>
        bool LogSystemEvent(string events, string useResponse = "", string comment = "");
        /// <summary>
        /// The "AndCommit" forms record and commit in one call. The plain forms leave records
        /// uncommitted until a Commit method runs.
        /// </summary>
        bool LogEventRecordAndCommit(string events, string useResponse = "", string comment = "");

        /// <summary>
        /// Each tuple holds one event record's three strings.
        /// </summary>
        bool LogEventRecordsAndCommit(IReadOnlyList<Tuple<string, string, string>> records);

        bool LogEventRecord(string events, string useResponse = "", string comment = "");

        /// <summary>
        /// Queues history records. CommitHistoryRecords or CommitAll writes them.
        /// </summary>
        bool LogHistoryRecords(HistoryRecord[] historyRecords);

        // This method can be used to track when we are accessing a file and track metrics for that access
        // the fileStatus indicates why the file is being accessed.
        bool LogFileTracking(string fullFilename, FileTrackingStatus fileStatus, string comments = "");
        /// <summary>
        /// Records the file access and commits it at once.
        /// </summary>
        bool LogFileTrackingAndCommit(string fullFilename, FileTrackingStatus fileStatus, string comments = "");

        bool CommitFileTrackingRecords();

        /// <summary>
        /// The file name and path default to empty.
        /// </summary>
        bool CommitHistoryRecords(string fileName = "", string filePath = "");

        bool CommitAll(string fileName = "", string filePath = "");

        bool CommitEvent();

        /// <summary>
        /// Drops every record that has not been committed yet.
        /// </summary>
        bool DiscardAllUncommittedRecords();

        object ApplicationAuditSessionObject { get; }

        /// <summary>
        /// This method returns true if the active datastore can be used for 21 CFR purposes.
        /// </summary>
        bool CompliesWith21CfrPart11();


        // This method takes two lists of audit items, compares each item between the two lists by position in the list,
        // when it encounters a mismatch, it produces a history entry about the mismatch
        HistoryRecord[] ProduceHistoryDiffList(ReadOnlyCollection<AuditItem> oldItems, ReadOnlyCollection<AuditItem> newItems);


        /// <summary>
        /// Lists dataset names in the store. AddNewDataSetsToDb adds the given names.
        /// </summary>
        List<string> GetDbDatasetNames();

        void AddNewDataSetsToDb(List<string> studyList);

        string GetFileTrackData();

        /// <summary>
        /// Prepares the manager for use. DatasetName must be set before any operation that creates
        /// the DataSet.
        /// </summary>
        void Initialize();
    }
}
