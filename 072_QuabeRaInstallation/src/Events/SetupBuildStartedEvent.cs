/*
 * Carries no data and has no fields; instances differ only by type.
 */
namespace QuabeRa.Installation.Events {
    public class SetupBuildStartedEvent {
        public SetupBuildStartedEvent() { }
    }
}
