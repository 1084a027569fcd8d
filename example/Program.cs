using System;
using System.Linq;
using ConceptComTimeSurvey;
using NorvoRa;
using Stubs;

// What a caller does with the two events; the stand-in source plays the COM servers.
ConnectionPointSource errorSource = new ConnectionPointSource(typeof(__xnErrors).GUID);
// The cast succeeds because the provider class implements the event interface.
__xnErrors_Event errors = (__xnErrors_Event) errorSource.CreateEventProvider(typeof(__xnErrors_Event));
errors.OnError += (number, description, source, helpFile, helpContext, lastDllError) =>
    Console.WriteLine($"OnError: error {number}, {description}, from {source}");

ConnectionPointSource quantitySource = new ConnectionPointSource(typeof(__cptTimeSurveyQty).GUID);
__cptTimeSurveyQty_Event quantity = (__cptTimeSurveyQty_Event) quantitySource.CreateEventProvider(typeof(__cptTimeSurveyQty_Event));
quantity.ChangeRilRight += () => Console.WriteLine("ChangeRilRight: the survey right changed");

// ToList takes a snapshot, so a handler that adds or removes subscriptions cannot disturb this
// loop.
foreach (__xnErrors sink in errorSource.Sinks.ToList())
{
    sink.OnError(53, "File not found", "Orders", "", 0, 0);
}
foreach (__cptTimeSurveyQty sink in quantitySource.Sinks.ToList())
{
    sink.ChangeRilRight();
}

((IDisposable) errors).Dispose();
((IDisposable) quantity).Dispose();
