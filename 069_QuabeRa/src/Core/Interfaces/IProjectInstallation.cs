/*
 * Extends IProject with a software title, icon path, installation Guid and a read-only list of
 * enabled SoftwareComponent values.
 */
using System;
using System.Collections.Generic;
using QuabeRa.Core.Enums;

namespace QuabeRa.Core.Interfaces
{
    public interface IProjectInstallation : IProject
    {
        String SoftwareTitle { get; set; }
        String IconPath { get; set; }
        Guid InstallationGUID { get; set; }
        IList<SoftwareComponent> EnabledComponents { get; }
    }
}
