/*
 * Holds warnings that order steps, such as line removal, append during a run.
 */
using System.Collections.Generic;

namespace BrariZo.Foundation.Frameworks.Workflow
{
    public class WorkflowResult
    {
        public List<string> Warnings { get; } = new List<string>();
    }
}
