/*
 * Declares a one-method contract for a builder that adds install files.
 */
namespace QuabeRa.Installation.Interfaces {
    public interface IInstallFileBuilder {
        void AddInstallFiles();
    }
}
