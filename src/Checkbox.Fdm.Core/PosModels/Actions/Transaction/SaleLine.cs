/*
 * One immutable sale line: the constructor fixes its type, quantity and product. Quantity is a
 * decimal, so fractional amounts fit.
 */
using Checkbox.Fdm.Core.Enums;
using Checkbox.Fdm.Core.PosModels.Products;

namespace Checkbox.Fdm.Core.PosModels.Actions.Transaction;

public class SaleLine
{
    public SaleLine(TransactionLineType lineType, decimal quantity, PosProduct product)
    {
        LineType = lineType;
        Quantity = quantity;
        Product = product;
    }

    public TransactionLineType LineType { get; }
    public decimal Quantity { get; }
    public PosProduct Product { get; }
}
