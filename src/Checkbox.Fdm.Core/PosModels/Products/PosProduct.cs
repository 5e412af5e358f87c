/*
 * A product in a department with an Id, a name, a VAT build-up list and a quantity type that
 * defaults to Piece.
 */
using Checkbox.Fdm.Core.Enums;

namespace Checkbox.Fdm.Core.PosModels.Products;

public class PosProduct
{
    public ProductDepartment Department { get; set; }
    public string Id { get; set; }
    public string ProductName { get; set; }
    public List<ProductVatRate> VatBuildup { get; set; }
    public QuantityType QuantityType { get; set; }
}
