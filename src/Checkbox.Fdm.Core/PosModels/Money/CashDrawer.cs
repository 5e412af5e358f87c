/*
 * A cash drawer's Id and DrawerName; PosSystem keeps a list of them.
 */
namespace Checkbox.Fdm.Core.PosModels.Money;

public class CashDrawer
{
    public string Id { get; set; }
    public string DrawerName { get; set; }
}
