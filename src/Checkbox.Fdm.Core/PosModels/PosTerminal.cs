/*
 * A terminal's TerminalName, TerminalType and DeviceId, all plain strings.
 */
namespace Checkbox.Fdm.Core.PosModels;

public class PosTerminal
{
    public string TerminalName { get; set; }
    public string TerminalType { get; set; }
    public string DeviceId { get; set; }
}
