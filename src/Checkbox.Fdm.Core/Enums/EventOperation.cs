/*
 * Event operation stored on SignResult; tests expect both values.
 */
namespace Checkbox.Fdm.Core.Enums;

public enum EventOperation
{
    Online,
    Offline
}
