/*
 * Tests the settings store through separate BaseClass objects, so every value must be readable by
 * an object other than the one that wrote it. System values are shared across Guids. Local values
 * belong to the object's Guid and are the same as config values for that Guid. Option values are
 * kept apart from local ones. Missing or unparsable values give the supplied default, and fresh
 * random Guids keep one test's local and option values out of another's reach.
 */
using System;
using Xunit;

namespace RENNORIX.Framework.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Each call makes a new object, so no read can rely on state held by the writing instance.
        /// </summary>
        private static BaseClass NewFramework(Guid guid)
        {
            return new BaseClass(guid, "Settings test");
        }

        [Fact]
        public void SystemValuesOfEachTypeAreReadBackByAnotherObject()
        {
            Guid guid = Guid.NewGuid();
            DateTime date = new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc);
            BaseClass writer = NewFramework(Guid.NewGuid());
            writer.SetSystemValue("Test.Bool", true);
            writer.SetSystemValue("Test.Int", 42);
            // The value is above the int range, so this checks that 64-bit values are kept whole.
            writer.SetSystemValue("Test.Long", 5000000000L);
            writer.SetSystemValue("Test.Date", date);
            writer.SetSystemValue("Test.Guid", guid);
            // Several values go under one key; GetSystemValue returns the first and
            // GetSystemValues returns all of them in order.
            writer.SetSystemValues("Test.String", "one", "two");

            BaseClass reader = NewFramework(Guid.NewGuid());
            Assert.True(reader.GetSystemValue("Test.Bool", false));
            Assert.Equal(42, reader.GetSystemValue("Test.Int", 0));
            Assert.Equal(5000000000L, reader.GetSystemValue("Test.Long", 0L));
            Assert.Equal(date, reader.GetSystemValue("Test.Date", DateTime.MinValue));
            Assert.Equal(guid, reader.GetSystemValue("Test.Guid", Guid.Empty));
            Assert.Equal("one", reader.GetSystemValue("Test.String"));
            Assert.Equal(new[] { "one", "two" }, reader.GetSystemValues("Test.String"));
            Assert.Contains("Test.Int", reader.GetSystemKeys());
        }

        [Fact]
        public void MissingOrUnreadableValuesGiveTheDefault()
        {
            BaseClass framework = NewFramework(Guid.NewGuid());
            // Text that cannot be read as an int gives the default 7 instead of throwing.
            framework.SetLocalValues("Test.Text", "not a number");

            Assert.Equal(7, framework.GetLocalValue("Test.Text", 7));
            Assert.Equal(7, framework.GetLocalValue("Test.Missing", 7));
            // With no default, a missing key gives null, and the list form gives an empty
            // sequence.
            Assert.Null(framework.GetLocalValue("Test.Missing"));
            Assert.Empty(framework.GetLocalValues("Test.Missing"));
        }

        [Fact]
        public void LocalValuesBelongToTheirGuidAndAreConfigValuesOfIt()
        {
            Guid first = Guid.NewGuid();
            Guid second = Guid.NewGuid();
            // SetLocalValue on the first Guid and SetConfigValue on the second Guid's own id both
            // store per-Guid values, and the asserts read them back both ways.
            NewFramework(first).SetLocalValue("Test.Local", 1);
            NewFramework(second).SetConfigValue(second, "Test.Local", 2);

            Assert.Equal(1, NewFramework(first).GetLocalValue("Test.Local", 0));
            Assert.Equal(2, NewFramework(second).GetLocalValue("Test.Local", 0));
            Assert.Equal(1, NewFramework(second).GetConfigValue(first, "Test.Local", 0));
            // The first Guid is fresh, so the one key written is its only config key.
            Assert.Equal(new[] { "Test.Local" }, NewFramework(second).GetConfigKeys(first));
            Assert.Contains(first, NewFramework(second).GetConfigGuids());
            Assert.Contains(second, NewFramework(second).GetConfigGuids());
        }

        [Fact]
        public void OptionsAreKeptApartFromSettings()
        {
            Guid guid = Guid.NewGuid();
            // The same key name is written both as an option and as a local value, so the asserts
            // check that the two stores stay apart.
            NewFramework(guid).SetOptionValue("Test.Same", 10);
            NewFramework(guid).SetLocalValue("Test.Same", 20);

            Assert.Equal(10, NewFramework(guid).GetOptionValue("Test.Same", 0));
            Assert.Equal(20, NewFramework(guid).GetLocalValue("Test.Same", 0));
            Assert.Contains("Test.Same", NewFramework(guid).GetOptionKeys());
            // A new Guid sees the default, so options are stored per Guid.
            Assert.Equal(0, NewFramework(Guid.NewGuid()).GetOptionValue("Test.Same", 0));
        }
    }
}
