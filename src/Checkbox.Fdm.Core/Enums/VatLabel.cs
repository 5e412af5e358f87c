/*
 * VAT labels for ProductVatRate; tests expect A on drinks, B on food.
 */
namespace Checkbox.Fdm.Core.Enums;

public enum VatLabel
{
    A,
    B
}
