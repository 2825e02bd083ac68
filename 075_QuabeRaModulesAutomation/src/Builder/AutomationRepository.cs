/*
 * Makes WorkflowRunService the IAutomationRunService in TypeRepository, then runs
 * RepositoryBuilder's mapping; AutomationModule's constructor calls it.
 */
using QuabeRa.Automation.Core.Builder;
using QuabeRa.Automation.Core.Helper;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Modules.Automation.Builder
{
    public class AutomationRepository
    {
        public static void MapClasses()
        {
            TypeRepository.Register<IAutomationRunService>(typeof(WorkflowRunService), false);
            RepositoryBuilder.MapClasses();
        }
    }
}
