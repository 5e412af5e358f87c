/*
 * Marks an action's ticket as Original, the default, or Copy.
 */
namespace Checkbox.Fdm.Core.Enums;

public enum TicketMedium
{
    Original,
    Copy
}
