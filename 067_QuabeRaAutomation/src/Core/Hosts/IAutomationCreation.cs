/*
 * Declares a WCF service contract named AutomationCreation. Its Create and CreateSuspended
 * operations take named inputs and return a Guid, and the one-way ResumeBookmark call returns
 * without waiting for a reply. Known types for serializing the object values come from
 * AutomationCreationKnownTypesProvider.GetKnownTypes.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activities;

namespace QuabeRa.Automation.Core.Hosts
{
    [ServiceContract(Name = "AutomationCreation")]
    [ServiceKnownType("GetKnownTypes", typeof(AutomationCreationKnownTypesProvider))]
    public interface IAutomationCreation
    {
        [OperationContract(Name = "Create")]
        Guid Create(IDictionary<string, object> inputs);

        [OperationContract(Name = "CreateSuspended")]
        Guid CreateSuspended(IDictionary<string, object> inputs);

        [OperationContract(Name = "ResumeBookmark", IsOneWay = true)]
        void ResumeBookmark(Guid instanceId, string bookmarkName, object data);
    }
}
