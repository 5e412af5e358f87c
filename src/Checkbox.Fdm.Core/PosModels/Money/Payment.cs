/*
 * One payment: its id, name, type, input method, decimal amount and kind of amount, all settable
 * after construction.
 */
using Checkbox.Fdm.Core.Enums;

namespace Checkbox.Fdm.Core.PosModels.Money;

public class Payment
{
    public string Id { get; set; }
    public string Name { get; set; }
    public PaymentType Type { get; set; }
    public InputMethod InputMethod { get; set; }
    public decimal Amount { get; set; }
    public PaymentLineType AmountType { get; set; }
}
