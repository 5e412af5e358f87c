/*
 * A Checkbox unit's CheckboxId and FwVersion, both held as strings.
 */
namespace Checkbox.Fdm.Core.PosModels.Checkbox;

public class CheckboxUnit
{
    public string CheckboxId { get; set; }
    public string FwVersion { get; set; }
}
