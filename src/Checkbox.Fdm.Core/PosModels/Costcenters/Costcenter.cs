/*
 * A cost centre with a string Id and Reference and a CostCenterType.
 */
using Checkbox.Fdm.Core.Enums;

namespace Checkbox.Fdm.Core.PosModels.Costcenters;

public class Costcenter
{
    public string Id { get; set; }
    public CostCenterType Type { get; set; }
    public string Reference { get; set; }
}
