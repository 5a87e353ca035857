/*
 * xUnit tests that set the facility time zone to America/Chicago through the environment. They
 * check that DateTimeConverter shifts visit dates by the standard or daylight offset in each
 * direction, and that IIComparer treats identifiers differing only in letter case as equal.
 */
namespace BMS.Facade.Tests
{
    using System;
    using System.Linq;
    using BMS.Facade.Implementation;
    using InfoWorld.HL7.ITS;
    using Xunit;

    public class Visit
    {
        public DateTime Admitted { get; set; }
        public DateTime? Discharged { get; set; }
    }

    public class FacadeTests
    {
        public FacadeTests()
        {
            // xUnit creates a new instance for each test, so the variable is set before every
            // test. The variable applies to the whole process, not just this class.
            Environment.SetEnvironmentVariable("FACILITY_TIME_ZONE", "America/Chicago");
        }

        [Fact]
        public void FromUTCShiftsWinterAndSummer()
        {
            // January is on standard time (UTC−6), so 12:00 should become 6. July is on daylight
            // time (UTC−5), so 12:00 should become 7.
            var visit = DateTimeConverter<Visit>.ConvertDateFromUTC(new Visit { Admitted = new DateTime(2024, 1, 1, 12, 0, 0), Discharged = new DateTime(2024, 7, 1, 12, 0, 0) });
            Assert.Equal(6, visit.Admitted.Hour);
            Assert.Equal(7, visit.Discharged.Value.Hour);
        }

        [Fact]
        public void ToUTCKeepsNull()
        {
            // 07:00 in July plus five hours should give 12:00 UTC, and the unset Discharged must
            // come back null.
            var visit = DateTimeConverter<Visit>.ConvertDateToUTC(new Visit { Admitted = new DateTime(2024, 7, 1, 7, 0, 0) });
            Assert.Equal(12, visit.Admitted.Hour);
            Assert.Null(visit.Discharged);
        }

        [Fact]
        public void IIComparerIgnoresCaseOnly()
        {
            // The first two ids differ only in the case of root and extension, so they should
            // count once. The third has a different root, which gives 2 distinct ids. Comparing
            // any id with null is expected to return false.
            var ids = new[] { new II { root = "r", extension = "A" }, new II { root = "R", extension = "a" }, new II { root = "s", extension = "a" } };
            Assert.Equal(2, ids.Distinct(IIComparer.Instance).Count());
            Assert.False(IIComparer.Instance.Equals(ids[1], ids[2]) || IIComparer.Instance.Equals(ids[0], null));
        }
    }
}
