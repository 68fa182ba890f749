/*
 * Runs four order workflows on the same cart, a cup with quantity zero and two pens at 1.5, and
 * checks the lines left, total, status and warnings.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using BrariZo.Foundation.Frameworks.Workflow;
using BrariZo.Foundation.Orders.Model;
using Xunit;

namespace BrariZo.OrderWorkflow.Tests
{
    public class WorkflowTests
    {
        [Theory]
        [InlineData(typeof(ShoppingCartValidateWorkflow), 1, 0, null)]
        [InlineData(typeof(OrderRecalculateWorkflow), 2, 3, null)]
        [InlineData(typeof(ShoppingCartPrepareWorkflow), 1, 3, null)]
        [InlineData(typeof(ShoppingCartCheckoutWorkflow), 1, 3, "Pending")]
        public void RunsItsJobOnTheCart(Type workflowType, int lineItems, int total, string status)
        {
            var orderGroup = new OrderGroup
            {
                LineItems =
                {
                    new LineItem { CatalogItemId = "cup", Quantity = 0, PlacedPrice = 4 },
                    new LineItem { CatalogItemId = "pen", Quantity = 2, PlacedPrice = 1.5m },
                },
            };
            var result = new WorkflowResult();
            var workflow = (Activity)Activator.CreateInstance(workflowType);

            WorkflowInvoker.Invoke(workflow, new Dictionary<string, object> { { "OrderGroupArgument", orderGroup }, { "ResultArgument", result } });

            Assert.Equal(lineItems, orderGroup.LineItems.Count);
            Assert.Equal(total, orderGroup.Total);
            Assert.Equal(status, orderGroup.Status);
            // Each removed line adds one warning, so 2 minus the lines left is the count, e.g. 2 −
            // 1 = 1.
            Assert.Equal(2 - lineItems, result.Warnings.Count);
            Assert.All(result.Warnings, warning => Assert.Contains("cup", warning));
        }
    }
}
