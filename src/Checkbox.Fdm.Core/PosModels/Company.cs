/*
 * Company identity as two settable strings, VatNo and EstNo.
 */
namespace Checkbox.Fdm.Core.PosModels;

public class Company
{
    public string VatNo { get; set; }
    public string EstNo { get; set; }
}
