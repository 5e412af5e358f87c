/*
 * Checks that ToCheckboxDateTimeString gives the same text under a non-Gregorian current culture,
 * which is restored in finally so later tests run under the original.
 */
using System.Globalization;
using Checkbox.Fdm.Core.Extensions;
using Xunit;

namespace Checkbox.Fdm.UseCases.Tests;

public class DateTimeExtensionsTests
{
    [Fact]
    public void WritesIsoToTheSecondUnderAnyCulture()
    {
        var culture = CultureInfo.CurrentCulture;
        try
        {
            // Thai uses the Buddhist calendar: a culture-bound format would write the year 2567.
            CultureInfo.CurrentCulture = new CultureInfo("th-TH");
            // The 999 milliseconds are cut rather than rounded, and the Utc kind adds no offset.
            Assert.Equal(
                "2024-07-30T14:05:09",
                new DateTime(2024, 7, 30, 14, 5, 9, 999, DateTimeKind.Utc).ToCheckboxDateTimeString());
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }
}
