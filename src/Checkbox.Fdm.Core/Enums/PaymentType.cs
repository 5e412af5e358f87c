/*
 * Payment kinds for Payment.Type; Cash is the only member.
 */
namespace Checkbox.Fdm.Core.Enums;

public enum PaymentType
{
    Cash
}
