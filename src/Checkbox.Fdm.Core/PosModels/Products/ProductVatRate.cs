/*
 * One VAT build-up entry: a VatLabel with its decimal Price.
 */
using Checkbox.Fdm.Core.Enums;

namespace Checkbox.Fdm.Core.PosModels.Products;

public class ProductVatRate
{
    public VatLabel Label { get; set; }
    public decimal Price { get; set; }
}
