/*
 * An Invoice subtype that carries the ISkeletonItem marker and adds no members of its own.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Api.Invoices {
    public class SkeletonInvoice : Invoice, ISkeletonItem { }
}
