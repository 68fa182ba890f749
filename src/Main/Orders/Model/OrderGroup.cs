/*
 * An order's status, total and lines, with steps that drop lines under quantity one and recompute
 * Total.
 */
using System.Collections.Generic;
using System.Linq;
using BrariZo.Foundation.Frameworks.Workflow;

namespace BrariZo.Foundation.Orders.Model
{
    public class OrderGroup
    {
        public string Status { get; set; }

        public decimal Total { get; set; }

        public List<LineItem> LineItems { get; set; } = new List<LineItem>();

        public void RemoveInvalidLineItems(WorkflowResult result)
        {
            // FindAll returns a separate list, so removing from LineItems inside the loop is
            // allowed.
            foreach (var lineItem in this.LineItems.FindAll(l => l.Quantity < 1))
            {
                this.LineItems.Remove(lineItem);
                result.Warnings.Add("Removed " + lineItem.CatalogItemId + ": quantity below 1.");
            }
        }

        public void CalculateTotal()
        {
            // Lines of 2 at 1.5 and 0 at 4 give 3.
            this.Total = this.LineItems.Sum(l => l.Quantity * l.PlacedPrice);
        }
    }
}
