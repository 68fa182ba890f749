/*
 * Defines an activity that does the same work as the checkout step except the status change: it
 * calls RemoveInvalidLineItems with the ResultArgument value, then CalculateTotal, on the same
 * order group.
 */
using System.Activities;

namespace BrariZo.OrderWorkflow
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class ShoppingCartPrepareWorkflow : Activity
    {
        private System.Activities.InArgument<BrariZo.Foundation.Orders.Model.OrderGroup> _OrderGroupArgument;
        private System.Activities.InOutArgument<BrariZo.Foundation.Frameworks.Workflow.WorkflowResult> _ResultArgument;

        public ShoppingCartPrepareWorkflow()
        {
            this.InitializeComponent();
        }

        public System.Activities.InArgument<BrariZo.Foundation.Orders.Model.OrderGroup> OrderGroupArgument
        {
            get { return _OrderGroupArgument; }

            set { this._OrderGroupArgument = value; }
        }

        public System.Activities.InOutArgument<BrariZo.Foundation.Frameworks.Workflow.WorkflowResult> ResultArgument
        {
            get { return _ResultArgument; }

            set { this._ResultArgument = value; }
        }

        /// <summary>
        /// Totaling after removal means CalculateTotal sees the group without the items just
        /// dropped, and the group's Status is left as it was.
        /// </summary>
        private void InitializeComponent()
        {
            this.Implementation = () => new CodeActivity(() =>
            {
                this.OrderGroupArgument.Value.RemoveInvalidLineItems(this.ResultArgument.Value);
                this.OrderGroupArgument.Value.CalculateTotal();
            });
        }
    }
}
