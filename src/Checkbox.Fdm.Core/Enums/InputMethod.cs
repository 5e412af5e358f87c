/*
 * How a payment was entered; OnSite is the only member.
 */
namespace Checkbox.Fdm.Core.Enums;

public enum InputMethod
{
    OnSite
}
