/*
 * Gathers one session's mutable state in a single object that a caller creates once and then
 * updates. The constructor starts every list empty and every counter at zero, so callers can add
 * to them without null checks. SetData later swaps in whole result and log lists and refreshes the
 * timestamp.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string LastProcess { get; set; }

        public string SearchKeyword { get; set; }

        public string Category { get; set; }

        /// <summary>
        /// These initializers run before the constructor body, which leaves them alone, so a new
        /// session starts at page 1, scroll 1, with a limit of 10.
        /// </summary>
        public int TargetLimit { get; set; } = 10;

        public bool IsDebug { get; set; }

        public bool IsLoadImage { get; set; }

        public int Page { get; set; } = 1;

        public int ScrollKe { get; set; } = 1;

        public bool IsProcessing { get; set; }

        public bool IsStopScroll { get; set; }

        public AppSettings Config { get; set; }

        public List<LeadTarget> Targets { get; set; }

        public List<Lead> Results { get; set; }

        public List<Log> Logs { get; set; }

        public List<string> ListIds { get; set; }

        public List<string> ListIdsStr { get; set; }

        public int JmlInsert { get; set; }

        public int JmlUpdate { get; set; }

        public int JmlIgnored { get; set; }

        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Config is stored exactly as passed, so a null cfg stays null.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";

            Config = cfg;
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Both lists are replaced by reference rather than merged, so later changes to the
        /// caller's lists show here; LastUpdate uses UTC, as in the constructor.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }
}
