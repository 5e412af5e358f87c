/*
 * Event kinds held in FdmReference.EventLabel of a sign result.
 */
namespace Checkbox.Fdm.Core.Enums;

public enum EventLabel
{
    Sales,
    SalesTraining
}
