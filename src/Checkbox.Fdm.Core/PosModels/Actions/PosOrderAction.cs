/*
 * A POS action that adds no members to the base; unlike PosSalesAction, it carries no payments.
 */
namespace Checkbox.Fdm.Core.PosModels.Actions;

public class PosOrderAction : PosActionBase
{
    public PosOrderAction(
        Company company,
        PosSystem posSystem,
        PosTerminal terminal,
        Employee employee,
        BookingPeriod bookingPeriod)
        : base(company, posSystem, terminal, employee, bookingPeriod)
    {
    }
}
