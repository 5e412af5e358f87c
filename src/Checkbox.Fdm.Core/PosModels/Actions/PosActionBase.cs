/*
 * Shared shape of POS actions. The constructor fixes the company, POS system, terminal, employee
 * and booking period, which stay read-only, while the action number, ticket medium and sale lines
 * are set afterwards. TransactionLines stays null until it is assigned.
 */
using Checkbox.Fdm.Core.Enums;
using Checkbox.Fdm.Core.PosModels.Actions.Transaction;

namespace Checkbox.Fdm.Core.PosModels.Actions;

public abstract class PosActionBase
{
    protected PosActionBase(
        Company company,
        PosSystem posSystem,
        PosTerminal terminal,
        Employee employee,
        BookingPeriod bookingPeriod)
    {
        Company = company;
        PosSystem = posSystem;
        Terminal = terminal;
        Employee = employee;
        BookingPeriod = bookingPeriod;
    }

    public Company Company { get; }
    public PosSystem PosSystem { get; }
    public PosTerminal Terminal { get; }
    public Employee Employee { get; }
    public BookingPeriod BookingPeriod { get; }
    public int SalesActionNumber { get; set; }
    public TicketMedium TicketMedium { get; set; }
    public List<SaleLine> TransactionLines { get; set; }
}
