/*
 * Unit of a product's quantity; Piece is the default value.
 */
namespace Checkbox.Fdm.Core.Enums;

public enum QuantityType
{
    Piece,
    InGram
}
