/*
 * A POS action that adds a list of payments, which stays null until it is set, since no
 * initializer or constructor assigns it.
 */
using Checkbox.Fdm.Core.PosModels.Money;

namespace Checkbox.Fdm.Core.PosModels.Actions;

public class PosSalesAction : PosActionBase
{
    public PosSalesAction(
        Company company,
        PosSystem posSystem,
        PosTerminal terminal,
        Employee employee,
        BookingPeriod bookingPeriod)
        : base(company, posSystem, terminal, employee, bookingPeriod)
    {
    }

    public List<Payment> Payments { get; set; }
}
