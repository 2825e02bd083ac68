/*
 * Carries an installation id, set once by the constructor, for a started build.
 */
namespace QuabeRa.Installation.Events {
    public class BuildStartedEvent {
        public BuildStartedEvent(string installId) {
            this.InstallId = installId;
        }
        public string InstallId { get; private set; }
    }
}
