/*
 * An employee's FullName and Insz, both held as plain strings.
 */
namespace Checkbox.Fdm.Core.PosModels;

public class Employee
{
    public string FullName { get; set; }
    public string Insz { get; set; }
}
