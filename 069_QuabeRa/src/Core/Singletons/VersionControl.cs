/*
 * Decides whether a component, property editor or form type is available by reading a
 * ComponentAccessAttribute on the enum value and asking it about the software version. The default
 * constructor takes that version from the registered ISystem, while the other constructor accepts
 * it directly.
 */
using System;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Attributes;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Core.Singletons {
    [Singleton]
    public class VersionControl : IVersion {
        private SoftwareNameType version;

        private static VersionControl instance;

        public VersionControl() {
            var system = TypeRepository.GetItem<ISystem>();
            // The version is read once here, so later changes to the stored value are not picked
            // up by this instance.
            version = system.SoftwareVersion;
        }

        public VersionControl(SoftwareNameType softwareVersion) {
            version = softwareVersion;
        }

        public static VersionControl Instance {
            get {
                if (instance == null) {
                    instance = new VersionControl();
                }
                return instance;
            }
        }

        public SoftwareNameType Version {
            get {
                return version;
            }
        }

        /// <summary>
        /// Writes to the stored system record and saves only when the value differs. It leaves this
        /// instance's version field unchanged, so HasAccess keeps using the value from
        /// construction.
        /// </summary>
        public void UpdateVersion(SoftwareNameType versionCheck) {
            var system = TypeRepository.GetItem<ISystem>();
            if (system.SoftwareVersion != versionCheck) {
                system.SoftwareVersion = versionCheck;
                system.Save();
            }
        }

        public Boolean HasAccess(SoftwareComponent component) {
            ComponentAccessAttribute attribute = component.GetAttribute<ComponentAccessAttribute>();
            // An enum value without the attribute is denied access rather than allowed, and the
            // two overloads below follow the same rule.
            if (attribute == null) {
                return false;
            }
            return attribute.VersionAccess(version);
        }

        public Boolean HasAccess(PropertyEditorType editor) {
            ComponentAccessAttribute attribute = editor.GetAttribute<ComponentAccessAttribute>();
            if (attribute == null) {
                return false;
            }
            return attribute.VersionAccess(version);
        }

        public Boolean HasAccess(FormObjectType form) {
            ComponentAccessAttribute attribute = form.GetAttribute<ComponentAccessAttribute>();
            if (attribute == null) {
                return false;
            }
            return attribute.VersionAccess(version);
        }
    }
}
