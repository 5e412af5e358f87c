/*
 * Prints a sample ticket from FpsFinancesModels to the console: its header, each sale line with
 * the first entry of its VAT build-up, each payment, and then two sign results through the local
 * Print function.
 */
using Checkbox.Fdm.Core.Models.Messages;
using Checkbox.Fdm.UseCases;

var ticket = FpsFinancesModels.Ticket2;
Console.WriteLine($"Ticket2: action {ticket.SalesActionNumber}, {ticket.TicketMedium}, POS {ticket.PosSystem.PosId}, terminal {ticket.Terminal.TerminalName}");
foreach (var line in ticket.TransactionLines)
{
    // Only the first VAT entry is shown; a product with an empty VatBuildup would throw here.
    var vat = line.Product.VatBuildup[0];
    Console.WriteLine($"  {line.Quantity} x {line.Product.ProductName} at {vat.Price} (VAT {vat.Label})");
}
foreach (var payment in ticket.Payments)
{
    Console.WriteLine($"  paid {payment.Name} ({payment.Type}): {payment.Amount}");
}

Print("Ticket1Result", FpsFinancesModels.Ticket1Result);
Print("Ticket2Result", FpsFinancesModels.Ticket2Result);

static void Print(string name, SignResult result)
{
    var fdm = result.FdmRef;
    Console.WriteLine($"{name}: ticket {result.PosFiscalTicketNo}, {result.EventOperation}, {fdm.EventLabel}, counters {fdm.EventCounter} of {fdm.TotalCounter}");
    Console.WriteLine($"  POS {result.PosId}, terminal {result.TerminalId}, FDM {fdm.FdmId}, software {result.FdmSwVersion}");
    Console.WriteLine($"  POS date-time {result.PosDateTime}, FDM date-time {fdm.FdmDateTime}");
}
