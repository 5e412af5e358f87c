/*
 * Cost-centre kinds for Costcenter.Type; Ter is the only member.
 */
namespace Checkbox.Fdm.Core.Enums;

public enum CostCenterType
{
    Ter
}
