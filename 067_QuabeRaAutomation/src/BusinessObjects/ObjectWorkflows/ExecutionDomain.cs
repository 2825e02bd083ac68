/*
 * The two places a workflow can be run: on the server or on the client.
 */
namespace QuabeRa.Automation.BusinessObjects.ObjectWorkflows
{
    public enum ExecutionDomain
    {
        Server = 0,
        Client = 1
    }
}
