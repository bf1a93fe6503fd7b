// Does the host's part for each interop assembly: adds handlers through the part's _Event interface
// on the stand-in event source from stubs/, fires events and prints what the handlers get. The last
// handler of each event stays added: removing it releases a real COM object, which only Windows has.
using System;
using ConceptComTimeSurvey;
using NorvoRa;
using Stubs;
using WelraVan;

// NorvoRa: xnErrors OnError, two handlers, then one.
var errors = new ComEventSource(typeof(__xnErrors));
var errorEvents = errors.CreateEventProvider<__xnErrors_Event>();
__xnErrors_OnErrorEventHandler first = (number, description, source, helpFile, helpContext, lastDllError) =>
    Console.WriteLine($"NorvoRa OnError, first handler: {number} '{description}' from '{source}'");
__xnErrors_OnErrorEventHandler second = (number, description, source, helpFile, helpContext, lastDllError) =>
    Console.WriteLine($"NorvoRa OnError, second handler: {number} '{description}' from '{source}'");
errorEvents.OnError += first;
errorEvents.OnError += second;
errors.Fire(typeof(__xnErrors), 1, 5, "Invalid procedure call", "Module1.Main", "", 0, 0);
errorEvents.OnError -= first;
Console.WriteLine("NorvoRa first handler removed");
errors.Fire(typeof(__xnErrors), 1, 9, "Subscript out of range", "Module2.Load", "", 0, 0);

// WelraVan: the timer and the dialog events.
var timer = new ComEventSource(typeof(__xnTimer));
timer.CreateEventProvider<__xnTimer_Event>().add_OnTimer(() => Console.WriteLine("WelraVan OnTimer"));
timer.Fire(typeof(__xnTimer), 1);

var dialogs = new ComEventSource(typeof(__xnDialogs));
var dialogEvents = dialogs.CreateEventProvider<__xnDialogs_Event>();
dialogEvents.add_DialogOK((ref bool bCancel) =>
{
    Console.WriteLine($"WelraVan DialogOK, handler gets bCancel={bCancel} and sets it");
    bCancel = true;
});
dialogEvents.add_FileChange(hDlg => Console.WriteLine($"WelraVan FileChange, hDlg={hDlg}"));
object[] dialogOK = { false };
dialogs.Fire(typeof(__xnDialogs), 5, dialogOK);
Console.WriteLine($"WelraVan DialogOK, the source reads back bCancel={dialogOK[0]}");
dialogs.Fire(typeof(__xnDialogs), 3, 4242);

// ConceptComTimeSurvey: ChangeRilRight, fired twice.
var survey = new ComEventSource(typeof(__cptTimeSurveyQty));
int changes = 0;
survey.CreateEventProvider<__cptTimeSurveyQty_Event>().add_ChangeRilRight(() => Console.WriteLine($"ConceptComTimeSurvey ChangeRilRight #{++changes}"));
survey.Fire(typeof(__cptTimeSurveyQty), 1);
survey.Fire(typeof(__cptTimeSurveyQty), 1);
