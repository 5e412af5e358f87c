/*
 * Mutable holder of a sign result: POS, terminal and device ids, fiscal ticket number, event
 * operation, a nested FdmReference, software version and signature fields. Date-times are kept as
 * strings such as 2024-01-01T00:00:00.
 */
using Checkbox.Fdm.Core.Enums;

namespace Checkbox.Fdm.Core.Models.Messages;

public class SignResult
{
    public string PosId { get; set; }
    public int PosFiscalTicketNo { get; set; }
    public string PosDateTime { get; set; }
    public string TerminalId { get; set; }
    public string DeviceId { get; set; }
    public EventOperation EventOperation { get; set; }
    public FdmReference FdmRef { get; set; }
    public string FdmSwVersion { get; set; }
    public string DigitalSignature { get; set; }
    public string ShortSignature { get; set; }
    public string VerificationUrl { get; set; }
}
