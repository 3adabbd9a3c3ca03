/*
 * Tests logging, plugin discovery and events, embedded resources and the example program, each
 * through a BaseClass made per test. RecordingPlugin and its subclass are found by GetPlugins in
 * this assembly and write to one static list, which the tests clear before they read it. LogWith
 * subscribes to OnLog, sets LoggerFlags, runs an action and then restores the flags. The assembly
 * attribute turns off parallel test runs because that static list and the system values are shared
 * by all test classes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENNORIX.Framework.Tests
{
    /// <summary>
    /// A plugin of the test assembly: records what it is sent, and throws for event 99.
    /// </summary>
    public class RecordingPlugin : BasePlugin
    {
        /// <summary>
        /// Static, so instances created by the framework and by the tests record into the same
        /// list; nothing here clears it except the tests.
        /// </summary>
        public static readonly List<string> Received = new List<string>();

        public override Guid GetGuid() => new Guid("11111111-2222-3333-4444-555555555555");

        /// <summary>
        /// Using the runtime type name means records made by the subclass start with
        /// "SecondRecordingPlugin".
        /// </summary>
        public override string GetName() => GetType().Name;

        public override void Run() => Received.Add(GetName() + " ran");

        public override void RunEvent(Guid sender, int eventId, IDictionary<string, object> eventObjects)
        {
            // Records take the form "name sender eventId key=value,..."; for example, event 5 with
            // A=1 and B=two gives "RecordingPlugin <sender> 5 A=1,B=two".
            Received.Add(string.Format("{0} {1} {2} {3}", GetName(), sender, eventId, string.Join(",", eventObjects.Select(p => p.Key + "=" + p.Value))));

            // The record is added before the throw, so a failing receiver still shows up in
            // Received.
            if (eventId == 99)
            {
                throw new InvalidOperationException("receiver failed");
            }
        }
    }

    /// <summary>
    /// The subclass gives a second discovered plugin, so every event has two receivers.
    /// </summary>
    public class SecondRecordingPlugin : RecordingPlugin
    {
    }

    public class RuntimeTests
    {
        private readonly BaseClass framework = new BaseClass(Guid.NewGuid(), "Runtime test");

        private List<string> LogWith(string flags, Action log)
        {
            List<string> events = new List<string>();
            // Each event is stored as "flags|text|formatted" so assertions can match all three
            // parts at once.
            framework.OnLog += (f, text, formatted) => events.Add(f + "|" + text + "|" + formatted);
            framework.SetSystemValues("LoggerFlags", flags);

            try
            {
                log();
            }
            finally
            {
                // The default flags are restored in finally even when the action throws.
                framework.SetSystemValues("LoggerFlags", "Normal, Error, Console");
            }

            return events;
        }

        [Fact]
        public void TheExamplePrintsItsArguments()
        {
            // The example's path comes from replacing the test project's folder part of the base
            // directory with "example", and the program is then run under mono.
            string example = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.Replace(Path.Combine("tests", "RENNORIX.Framework.Tests"), "example"), "Example.exe");
            Process process = Process.Start(new ProcessStartInfo("mono", "\"" + example + "\" first second") { UseShellExecute = false, RedirectStandardOutput = true });
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();

            Assert.Contains("Normal Hello runs with arguments: first second", output);
        }

        [Fact]
        public void OnLogReceivesFlagsTextAndFormattedText()
        {
            List<string> events = LogWith("Normal, Error, Event", () =>
            {
                framework.Log("{0} and {1}", "one", 2);
                // Debug is not among the flags, so this call raises no event.
                framework.LogDebug("not written");
                framework.LogError(new InvalidOperationException("broken"));
            });

            Assert.Equal(2, events.Count);
            // The formatted text is a timestamp, then the flag name, then the message.
            Assert.Matches(@"^Normal, Event\|one and 2\|\d{4}-\d\d-\d\d \d\d:\d\d:\d\d Normal one and 2$", events[0]);
            Assert.StartsWith("Error, Event|System.InvalidOperationException: broken", events[1]);
            // With the Debug flag set, the same kind of call does raise one event.
            Assert.Single(LogWith("Debug, Event", () => framework.LogDebug("written")));
        }

        [Fact]
        public void TheFileHoldsTheLogLines()
        {
            string file = Path.GetTempFileName();
            framework.SetSystemValues("LogFile", file);
            // Only Error and File are set, so the file gets exactly one line and OnLog is not
            // used.
            LogWith("Error, File", () => framework.LogError("failed {0}", 7));

            Assert.EndsWith(" Error failed 7", File.ReadAllLines(file).Single());
        }

        [Fact]
        public void PluginsAreFoundRunAndReceiveEvents()
        {
            RecordingPlugin.Received.Clear();
            // Passing true forces a new scan; the later call without an argument must return the
            // same array instance.
            IPlugin[] plugins = framework.GetPlugins(true);
            // The exact-type match keeps the subclass instance from being run.
            plugins.OfType<RecordingPlugin>().First(p => p.GetType() == typeof(RecordingPlugin)).Run();
            Guid sender = Guid.NewGuid();
            // The anonymous object's properties A and B become the eventObjects entries.
            framework.SendEvent(sender, 5, new { A = 1, B = "two" });
            // This overload takes no sender, so the record shows Guid.Empty and event id 0.
            framework.SendEvent(PluginEvents.EVENT_NONE, new Dictionary<string, object> { { "C", 3 } });

            Assert.Same(plugins, framework.GetPlugins());
            // Filtering on the "RecordingPlugin" prefix leaves out the subclass records, which
            // start with "Second".
            Assert.Equal(new[]
            {
                "RecordingPlugin ran",
                "RecordingPlugin " + sender + " 5 A=1,B=two",
                "RecordingPlugin " + Guid.Empty + " 0 C=3",
            }, RecordingPlugin.Received.Where(r => r.StartsWith("RecordingPlugin")));
            Assert.Contains("SecondRecordingPlugin " + sender + " 5 A=1,B=two", RecordingPlugin.Received);
        }

        [Fact]
        public void TrySendEventGoesOnPastAFailingReceiverWhileSendEventStops()
        {
            framework.GetPlugins(true);
            RecordingPlugin.Received.Clear();
            // Event 99 makes both plugins throw; TrySendEvent logs each error and still reaches
            // the second plugin, giving two records and two logged errors.
            List<string> errors = LogWith("Error, Event", () => framework.TrySendEvent(Guid.Empty, 99));

            Assert.Equal(2, RecordingPlugin.Received.Count);
            Assert.Equal(2, errors.Count(e => e.Contains("receiver failed")));

            RecordingPlugin.Received.Clear();
            // SendEvent passes on the first exception, so only one plugin records the event.
            Assert.Throws<InvalidOperationException>(() => framework.SendEvent(Guid.Empty, 99));
            Assert.Single(RecordingPlugin.Received);
        }

        [Fact]
        public void ResourcesComeFromTheClassesOwnAssembly()
        {
            // Resources are read from the assembly of the plugin class, here the test assembly.
            RecordingPlugin plugin = new RecordingPlugin();

            Assert.Contains("red.png", plugin.GetResourceKeys());
            Assert.Equal("Hello from a resource\n", plugin.GetResourceStr("hello.txt"));
            // A missing key returns the given fallback, while a missing image returns null.
            Assert.Equal("none", plugin.GetResourceStr("missing.txt", "none"));
            Assert.Equal(new Size(3, 2), plugin.GetResourceImage("red.png").Size);
            Assert.Null(plugin.GetResourceImage("missing.png"));
        }
    }
}
