/*
 * Kind of sale line; Custom is the only member.
 */
namespace Checkbox.Fdm.Core.Enums;

public enum TransactionLineType
{
    Custom
}
