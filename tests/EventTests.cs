/*
 * xUnit tests check that each provider advises one sink per handler, passes every argument through
 * to each current handler, ignores removal of a handler it never added, and leaves no sinks after
 * Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConceptComTimeSurvey;
using NorvoRa;
using Stubs;
using Xunit;

public class EventTests
{
    [Fact]
    public void OnErrorReachesEachAdvisedHandlerUntilRemovedOrDisposed()
    {
        ConnectionPointSource source = new ConnectionPointSource(typeof(__xnErrors).GUID);
        __xnErrors_Event provider = (__xnErrors_Event) source.CreateEventProvider(typeof(__xnErrors_Event));
        List<string> first = new List<string>(), second = new List<string>();
        __xnErrors_OnErrorEventHandler one = (n, d, s, f, c, l) => first.Add($"{n}|{d}|{s}|{f}|{c}|{l}");
        __xnErrors_OnErrorEventHandler two = (n, d, s, f, c, l) => second.Add($"{n}|{d}|{s}|{f}|{c}|{l}");
        provider.OnError += one;
        provider.OnError += two;
        // Each += advises its own sink, so two handlers give two connections.
        Assert.Equal(2, source.Sinks.Count);

        foreach (__xnErrors sink in source.Sinks.ToList())
        {
            sink.OnError(53, "File not found", "Orders", "help.chm", 7, 2);
        }
        // The handler joins all six arguments with bars, so a single matching entry shows exactly
        // one call with every value intact.
        Assert.Equal(new[] { "53|File not found|Orders|help.chm|7|2" }, first);
        Assert.Equal(first, second);

        provider.OnError -= one;
        // This lambda was never added, so removing it finds no sink and the second handler keeps
        // firing.
        provider.OnError -= (n, d, s, f, c, l) => { };
        foreach (__xnErrors sink in source.Sinks.ToList())
        {
            sink.OnError(11, "Division by zero", "Totals", "", 0, 0);
        }
        // first still holds one entry, which shows the removed handler's sink was unadvised.
        Assert.Single(first);
        Assert.Equal("11|Division by zero|Totals||0|0", second.Last());

        ((IDisposable) provider).Dispose();
        // Dispose unadvises the remaining sink and empties the source.
        Assert.Empty(source.Sinks);
    }

    [Fact]
    public void ChangeRilRightReachesEachAdvisedHandlerUntilRemovedOrDisposed()
    {
        ConnectionPointSource source = new ConnectionPointSource(typeof(__cptTimeSurveyQty).GUID);
        __cptTimeSurveyQty_Event provider = (__cptTimeSurveyQty_Event) source.CreateEventProvider(typeof(__cptTimeSurveyQty_Event));
        int first = 0, second = 0;
        __cptTimeSurveyQty_ChangeRilRightEventHandler one = () => first++;
        __cptTimeSurveyQty_ChangeRilRightEventHandler two = () => second++;
        provider.ChangeRilRight += one;
        provider.ChangeRilRight += two;
        Assert.Equal(2, source.Sinks.Count);

        foreach (__cptTimeSurveyQty sink in source.Sinks.ToList())
        {
            sink.ChangeRilRight();
        }
        // A single raise gives each counter exactly one call.
        Assert.Equal((1, 1), (first, second));

        provider.ChangeRilRight -= one;
        provider.ChangeRilRight -= () => { };
        foreach (__cptTimeSurveyQty sink in source.Sinks.ToList())
        {
            sink.ChangeRilRight();
        }
        // After one was removed only two's sink remained, so the second raise moves second from 1
        // to 2 and leaves first at 1.
        Assert.Equal((1, 2), (first, second));

        ((IDisposable) provider).Dispose();
        Assert.Empty(source.Sinks);
    }
}
