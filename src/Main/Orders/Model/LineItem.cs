/*
 * One order line: an item's quantity and its per-unit price.
 */
namespace BrariZo.Foundation.Orders.Model
{
    public class LineItem
    {
        public string CatalogItemId { get; set; }

        public decimal Quantity { get; set; }

        public decimal PlacedPrice { get; set; }
    }
}
