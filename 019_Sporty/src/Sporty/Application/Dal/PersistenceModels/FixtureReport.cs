/*
 * Bindable SQLite model of a report attached to a fixture, raising change notifications whenever a
 * setter actually changes a value. Completion records are not stored as objects: they live as a
 * JSON string in the persisted _CompletedInfoCachedJson column, and CompletedInfo serializes or
 * deserializes on each access. Callers add completions through AddCompletedInfo, which reads,
 * edits and writes the whole list back, and CreateCompletedInfo maps API completion records into
 * this local shape. ForTeamId and ParentFixtureReport are marked Ignore, so they exist only in
 * memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SQLite;
using Sporty.Api.Officials;
using GarmeRen.Enums;
using GarmeRen.Models;

#pragma warning disable CS8618

namespace Sporty.Application.Dal.PersistenceModels;

public class FixtureReport : BindableModel
{
    private int _Id;
    private int _FixtureId;
    private int _OrgFormId;
    private string _Name;
    private SuperFormFixtureReportType? _ReportType;
    private SuperFormFixtureReportReportFor? _ToBeCompletedFor;
    private int _ForTeamId;
    private string _completedInfoCachedJson;
    private FixtureReport _ParentFixtureReport;
    [PrimaryKey, AutoIncrement]
    public new int Id
    {
        get => _Id;
        set
        {
            if (_Id == value)
            {
                return;
            }

            _Id = value;
            OnPropertyChanged();
        }
    }
    public int FixtureId
    {
        get => _FixtureId;
        set
        {
            if (_FixtureId == value)
            {
                return;
            }

            _FixtureId = value;
            OnPropertyChanged();
        }
    }
    public int OrgFormId
    {
        get => _OrgFormId;
        set
        {
            if (_OrgFormId == value)
            {
                return;
            }

            _OrgFormId = value;
            OnPropertyChanged();
        }
    }
    public string Name
    {
        get => _Name;
        set
        {
            if (string.Equals(_Name, value, StringComparison.Ordinal))
            {
                return;
            }

            _Name = value;
            OnPropertyChanged();
        }
    }
    public SuperFormFixtureReportType? ReportType
    {
        get => _ReportType;
        set
        {
            if (_ReportType == value)
            {
                return;
            }

            _ReportType = value;
            OnPropertyChanged();
        }
    }
    public SuperFormFixtureReportReportFor? ToBeCompletedFor
    {
        get => _ToBeCompletedFor;
        set
        {
            if (_ToBeCompletedFor == value)
            {
                return;
            }
            _ToBeCompletedFor = value;
            OnPropertyChanged();
        }
    }
    [Ignore]
    public int ForTeamId
    {
        get => _ForTeamId;
        set
        {
            if (_ForTeamId == value)
            {
                return;
            }

            _ForTeamId = value;
            OnPropertyChanged();
        }
    }

    #region Completed Info

    [Ignore]
    public List<ReportCompletion> CompletedInfo
    {
        // Each read deserializes a fresh list, so editing the returned list changes nothing until
        // it is assigned back; a null JSON string reads as an empty list.
        get => _CompletedInfoCachedJson == null ? new List<ReportCompletion>() : JsonConvert.DeserializeObject<List<ReportCompletion>>(_CompletedInfoCachedJson);
        set
        {
            if (Equals(CompletedInfo, value))
            {
                return;
            }

            // Writing through the JSON property lets its ordinal comparison skip its own
            // notifications when the serialized text is unchanged.
            _CompletedInfoCachedJson = JsonConvert.SerializeObject(value);

            OnPropertyChanged(nameof(IsCompleted));
            OnPropertyChanged();
        }
    }

    public void AddCompletedInfo(ReportCompletion completion)
    {
        var existing = CompletedInfo;
        // Replaces any earlier entry with the same response id and team id; nulls match nulls, so
        // two completions with both ids null count as the same entry.
        existing.RemoveAll(x => x.CompletedResponseId == completion.CompletedResponseId && x.CompletedForTeamId == completion.CompletedForTeamId);
        existing.Add(completion);
        CompletedInfo = existing;
        // AnsweredStatus is a method, but a notification under its name is still raised so bound
        // views re-read it.
        OnPropertyChanged(nameof(AnsweredStatus));
    }

    public string AnsweredStatus()
    {
        // Returns null when nothing is completed, otherwise the first non-blank person name,
        // falling back to "Submitted"; for example entries named "" and "X" give "X".
        return CompletedInfo.Count == 0
            ? null
            : CompletedInfo.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.CompletedForPersonName))?.CompletedForPersonName ??
              "Submitted";
    }

    public class ReportCompletion
    {
        public int? CompletedForTeamId { get; set; }
        public string CompletedForPersonName { get; set; }
        public int? CompletedResponseId { get; set; }
    }
    [Ignore]
    public bool IsCompleted => CompletedInfo.Count > 0;

    /// <summary>
    /// Persisted column holding the completion list as JSON; setting it raises CompletedInfo and
    /// IsCompleted notifications because both are derived from it.
    /// </summary>
    public string _CompletedInfoCachedJson
    {
        get => _completedInfoCachedJson;
        set
        {
            if (string.Equals(_completedInfoCachedJson, value, StringComparison.Ordinal))
            {
                return;
            }

            _completedInfoCachedJson = value;
            OnPropertyChanged(nameof(CompletedInfo));
            OnPropertyChanged(nameof(IsCompleted));
            OnPropertyChanged();
        }
    }


    #endregion Completed Info

    [Ignore]
    public FixtureReport ParentFixtureReport
    {
        get => _ParentFixtureReport;
        set
        {
            if (Equals(_ParentFixtureReport, value))
            {
                return;
            }

            _ParentFixtureReport = value;
            OnPropertyChanged();
        }
    }



    #region Mapping

    /// <summary>
    /// Copies the three fields of each API completion into a new local list; an empty collection
    /// gives an empty list, and a null one throws when the loop starts.
    /// </summary>
    public static List<ReportCompletion> CreateCompletedInfo(ICollection<Api.Officials.FixtureReport.ReportCompletion> reportCompletedInfo)
    {
        var completion = new List<ReportCompletion>();
        foreach (var reportCompletion in reportCompletedInfo)
        {
            completion.Add(new ReportCompletion
            {
                CompletedForTeamId = reportCompletion.CompletedForTeamId,
                CompletedForPersonName = reportCompletion.CompletedForPersonName,
                CompletedResponseId = reportCompletion.CompletedResponseId
            });
        }

        return completion;
    }

    #endregion Mapping
}
