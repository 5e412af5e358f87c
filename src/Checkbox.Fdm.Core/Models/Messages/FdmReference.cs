/*
 * Holds the FdmRef part of a SignResult: event and total counters, event label, FdmId and
 * FdmDateTime as text.
 */
using Checkbox.Fdm.Core.Enums;

namespace Checkbox.Fdm.Core.Models.Messages;

public class FdmReference
{
    public int EventCounter { get; set; }
    public int TotalCounter { get; set; }
    public EventLabel EventLabel { get; set; }
    public string FdmId { get; set; }
    public string FdmDateTime { get; set; }
}
