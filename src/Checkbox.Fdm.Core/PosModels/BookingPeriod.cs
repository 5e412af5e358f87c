/*
 * A booking date paired with a Guid that identifies the booking period.
 */
namespace Checkbox.Fdm.Core.PosModels;

public class BookingPeriod
{
    public DateTime BookingDate { get; set; }
    public Guid BookingPeriodId { get; set; }
}
