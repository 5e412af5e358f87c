/*
 * Kind of amount a payment holds; ActualAmountPaid is the only member.
 */
namespace Checkbox.Fdm.Core.Enums;

public enum PaymentLineType
{
    ActualAmountPaid
}
