// One test per event interface: the part's own _Event interface, EventProvider and SinkHelper,
// joined as the runtime joins them, on the stand-in event source from stubs/.
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using ConceptComTimeSurvey;
    using NorvoRa;
    using Stubs;
    using WelraVan;
    using Xunit;

    public class EventTests
    {
        [Fact]
        public void OnErrorReachesEachHandlerWithAllSixValuesAndNotARemovedOne()
        {
            var source = new ComEventSource(typeof(__xnErrors));
            var events = source.CreateEventProvider<__xnErrors_Event>();
            var got = new List<string>();
            __xnErrors_OnErrorEventHandler first = (number, description, errSource, helpFile, helpContext, lastDllError) =>
                got.Add($"first {number} {description} {errSource} {helpFile} {helpContext} {lastDllError}");
            __xnErrors_OnErrorEventHandler second = (number, description, errSource, helpFile, helpContext, lastDllError) =>
                got.Add($"second {number}");
            events.OnError += first;
            events.OnError += second;

            source.Fire(typeof(__xnErrors), 1, 5, "Invalid call", "Module1", "help.chm", 42, 87);
            events.OnError -= first;
            source.Fire(typeof(__xnErrors), 1, 9, "", "", "", 0, 0);

            Assert.Equal(new[] { "first 5 Invalid call Module1 help.chm 42 87", "second 5", "second 9" }, got);
        }

        [Fact]
        public void DialogEventsReachOnlyTheirOwnHandlerAndHandBackTheRefArguments()
        {
            var source = new ComEventSource(typeof(__xnDialogs));
            var events = source.CreateEventProvider<__xnDialogs_Event>();
            var got = new List<string>();
            events.add_WMCommand((int hDlg, ref int wParam, ref int lParam) =>
            {
                got.Add($"WMCommand {hDlg} {wParam} {lParam}");
                wParam = 11;
                lParam = 12;
            });
            events.add_InitDialog(hDlg => got.Add($"InitDialog {hDlg}"));
            events.add_FileChange(hDlg => got.Add($"FileChange {hDlg}"));
            events.add_FolderChange(hDlg => got.Add($"FolderChange {hDlg}"));
            events.add_DialogOK((ref bool bCancel) =>
            {
                got.Add($"DialogOK {bCancel}");
                bCancel = true;
            });
            events.add_TypeChange(hDlg => got.Add($"TypeChange {hDlg}"));
            events.add_DialogClose(() => got.Add("DialogClose"));

            object[] wmCommand = { 1, 2, 3 };
            object[] dialogOK = { false };
            source.Fire(typeof(__xnDialogs), 1, wmCommand);
            source.Fire(typeof(__xnDialogs), 2, 4);
            source.Fire(typeof(__xnDialogs), 3, 5);
            source.Fire(typeof(__xnDialogs), 4, 6);
            source.Fire(typeof(__xnDialogs), 5, dialogOK);
            source.Fire(typeof(__xnDialogs), 6, 7);
            source.Fire(typeof(__xnDialogs), 7);

            Assert.Equal(new[] { "WMCommand 1 2 3", "InitDialog 4", "FileChange 5", "FolderChange 6", "DialogOK False", "TypeChange 7", "DialogClose" }, got);
            Assert.Equal(new object[] { 1, 11, 12 }, wmCommand);
            Assert.Equal(true, dialogOK[0]);
        }

        [Fact]
        public void OnTimerReachesItsHandler()
        {
            var source = new ComEventSource(typeof(__xnTimer));
            int ticks = 0;
            source.CreateEventProvider<__xnTimer_Event>().add_OnTimer(() => ticks++);

            source.Fire(typeof(__xnTimer), 1);

            Assert.Equal(1, ticks);
        }

        [Fact]
        public void ChangeRilRightReachesEachHandlerAndNotARemovedOne()
        {
            var source = new ComEventSource(typeof(__cptTimeSurveyQty));
            var events = source.CreateEventProvider<__cptTimeSurveyQty_Event>();
            int first = 0, second = 0;
            __cptTimeSurveyQty_ChangeRilRightEventHandler removed = () => first++;
            events.add_ChangeRilRight(removed);
            events.add_ChangeRilRight(() => second++);

            source.Fire(typeof(__cptTimeSurveyQty), 1);
            events.remove_ChangeRilRight(removed);
            source.Fire(typeof(__cptTimeSurveyQty), 1);

            Assert.Equal((1, 2), (first, second));
        }

        [Fact]
        public void XnErrorsClassHasEveryInterfaceMemberWithTheSameDispId()
        {
            foreach (Type comInterface in new[] { typeof(_xnErrors), typeof(xnErrors) })
            {
                InterfaceMapping map = typeof(xnErrorsClass).GetInterfaceMap(comInterface);
                for (int i = 0; i < map.InterfaceMethods.Length; i++)
                {
                    Assert.Equal(DispId(map.InterfaceMethods[i]), DispId(map.TargetMethods[i]));
                }
                foreach (PropertyInfo property in comInterface.GetProperties())
                {
                    Assert.Equal(DispId(property), DispId(typeof(xnErrorsClass).GetProperty(property.Name)));
                }
            }
        }

        private static int? DispId(MemberInfo member) => member.GetCustomAttribute<DispIdAttribute>()?.Value;
    }
}
