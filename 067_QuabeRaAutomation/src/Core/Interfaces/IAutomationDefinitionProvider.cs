/*
 * Finds one automation definition by its unique id, or returns a list of definitions.
 */
using System.Collections.Generic;

namespace QuabeRa.Automation.Core.Interfaces
{
    public interface IAutomationDefinitionProvider
    {
        IAutomationDefinition FindDefinition(string uniqueId);
        IList<IAutomationDefinition> GetDefinitions();
    }
}
