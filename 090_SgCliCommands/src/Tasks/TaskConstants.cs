/*
 * Holds a shared registry subkey path for the task commands.
 */
namespace SgCli.Commands.Tasks
{
    static class TaskConstants
    {
        public const string SG_CROND_REGISTRY_KEY = @"Software\CydeRex\sgcrond";

    }
}
