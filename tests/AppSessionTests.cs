/*
 * Checks AppSession's constructor defaults and its SetData method with xUnit. The first test pins
 * the initial text and numeric values, shows the collections start empty and accept items, and
 * shows that Config is the exact instance passed, with null allowed. The second test shows that
 * SetData keeps the caller's lists by reference and restamps LastUpdate in UTC.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Obsalin
{
    public class AppSessionTests
    {
        [Fact]
        public void NewSessionStartsEmptyAndHoldsConfigAsPassed()
        {
            var cfg = new AppSettings();
            // This clock read is taken before construction, so InRange can bound LastUpdate
            // between it and a read taken after; a local-time or fixed stamp would fail.
            var before = DateTime.UtcNow;
            var session = new AppSession("S1", "Session one", cfg);

            Assert.Equal("S1", session.Code);
            Assert.Equal("Session one", session.Name);
            Assert.Equal("", session.LastProcess);
            Assert.Equal("", session.SearchKeyword);
            Assert.Equal("", session.Category);
            Assert.Equal(10, session.TargetLimit);
            Assert.Equal(1, session.Page);
            Assert.Equal(1, session.ScrollKe);
            // Each collection gets one item and is then asserted Single, which passes only if it
            // started empty.
            session.Targets.Add(new LeadTarget());
            session.Results.Add(new Lead());
            session.Logs.Add(new Log());
            session.ListIds.Add("a");
            session.ListIdsStr.Add("b");
            Assert.Single(session.Targets);
            Assert.Single(session.Results);
            Assert.Single(session.Logs);
            Assert.Single(session.ListIds);
            Assert.Single(session.ListIdsStr);
            Assert.Equal(0, session.JmlInsert);
            Assert.Equal(0, session.JmlUpdate);
            Assert.Equal(0, session.JmlIgnored);
            Assert.Same(cfg, session.Config);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
            Assert.InRange(session.LastUpdate, before, DateTime.UtcNow);
            Assert.Null(new AppSession("S2", "Session two", null).Config);
        }

        [Fact]
        public void SetDataHoldsTheCallersListsAndRefreshesLastUpdate()
        {
            var session = new AppSession("S1", "Session one", null);
            // LastUpdate is first set to MinValue, so the later range check proves that SetData
            // itself rewrote the stamp.
            session.LastUpdate = DateTime.MinValue;
            var results = new List<Lead>();
            var logs = new List<Log>();
            var before = DateTime.UtcNow;

            session.SetData(results, logs);
            // These items are added after SetData, so the session seeing them shows it kept the
            // same lists rather than snapshots.
            results.Add(new Lead());
            logs.Add(new Log());

            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.Single(session.Results);
            Assert.Single(session.Logs);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
            Assert.InRange(session.LastUpdate, before, DateTime.UtcNow);
        }
    }
}
