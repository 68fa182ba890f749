/*
 * Reads an order group as JSON from standard input, runs the workflow class named by the first
 * argument on it, and prints the changed group and its warnings as JSON.
 */
#:project src/Main
#:property PublishAot=false
using System.Activities;
using System.Text.Json;
using BrariZo.Foundation.Frameworks.Workflow;
using BrariZo.Foundation.Orders.Model;

var orderGroup = JsonSerializer.Deserialize<OrderGroup>(Console.In.ReadToEnd());
var result = new WorkflowResult();
var workflow = (Activity)Activator.CreateInstance(typeof(OrderGroup).Assembly.GetType("BrariZo.OrderWorkflow." + args[0]));
WorkflowInvoker.Invoke(workflow, new Dictionary<string, object> { { "OrderGroupArgument", orderGroup }, { "ResultArgument", result } });
Console.WriteLine(JsonSerializer.Serialize(new { OrderGroup = orderGroup, result.Warnings }));
