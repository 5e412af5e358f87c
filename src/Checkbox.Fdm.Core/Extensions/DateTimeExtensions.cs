using System.Globalization;

namespace Checkbox.Fdm.Core.Extensions;

public static class DateTimeExtensions
{
    /// <summary>
    /// ISO 8601 local date and time to the second, without offset, the same under every culture:
    /// "2024-07-30T14:05:09".
    /// </summary>
    public static string ToCheckboxDateTimeString(this DateTime dateTime) =>
        dateTime.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);
}
