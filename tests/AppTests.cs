/*
 * Tests GetBetween's match and its empty results, and checks that AppSession.SetData keeps the
 * lists it is given and stamps LastUpdate. Parallel runs are off for the assembly because other
 * tests swap the static CT.Current.
 */
using System;
using System.Collections.Generic;
using Obsalin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AppTests
{
    [Fact]
    public void GetBetweenTakesTheTextBetweenStartAndEnd()
    {
        Assert.Equal("b", "a[b]c".GetBetween("[", "]"));
        // An empty start matches at index 0, so the text before NUMERO comes back: +237.
        Assert.Equal("+237", "+237NUMERO".GetBetween("", "NUMERO"));
        Assert.Equal("", "a[b]c".GetBetween("(", "]"));
        Assert.Equal("", "a[b]c".GetBetween("[", ")"));
    }

    [Fact]
    public void SetDataKeepsTheListsAndMovesLastUpdate()
    {
        var session = new AppSession("CM", "Cameroon", new AppSettings()) { LastUpdate = DateTime.MinValue };
        var results = new List<Lead>();
        var logs = new List<Log>();
        session.SetData(results, logs);
        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        var updated = session.LastUpdate;
        Assert.True(updated > DateTime.MinValue);
        session.Results.Add(new Lead());
        // Adding to the list afterwards leaves LastUpdate where SetData put it.
        Assert.Equal(updated, session.LastUpdate);
    }
}
