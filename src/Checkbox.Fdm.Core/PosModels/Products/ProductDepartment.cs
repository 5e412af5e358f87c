/*
 * A product department with its Id and DepartmentName.
 */
namespace Checkbox.Fdm.Core.PosModels.Products;

public class ProductDepartment
{
    public string Id { get; set; }
    public string DepartmentName { get; set; }
}
