/*
 * A POS system with its units, terminals and cash drawers. CashDrawers starts as an empty list,
 * while CheckboxUnits and Terminals stay null until set.
 */
using Checkbox.Fdm.Core.PosModels.Checkbox;
using Checkbox.Fdm.Core.PosModels.Money;

namespace Checkbox.Fdm.Core.PosModels;

public class PosSystem
{
    public string PosType { get; set; }
    public string PosId { get; set; }
    public string SoftwareVersion { get; set; }
    public List<CheckboxUnit> CheckboxUnits { get; set; }
    public List<PosTerminal> Terminals { get; set; }
    public List<CashDrawer> CashDrawers { get; set; } = [];
}
