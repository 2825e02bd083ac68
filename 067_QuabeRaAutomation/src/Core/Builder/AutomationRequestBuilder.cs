/*
 * Queues workflow run requests for business objects. StartWorkFlows takes a changed object, loads
 * the active BusinessObjectWorkflow records whose target type is that object's type, and decides
 * for each one whether to create a DataObjectWorkflowRequest. Workflows triggered on creation fire
 * for new objects. Otherwise, a criteria-based workflow fires when the object fits its criteria
 * and no request yet exists for the same object key and workflow id. The object being processed
 * lives in a field that the private helpers read, so they depend on StartWorkFlows having set it
 * first.
 */
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using System;
using System.Collections.Generic;
using QuabeRa.Automation.BusinessObjects.ObjectWorkflows;
using QuabeRa.Automation.Core.Browser;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Automation.Core.Builder;

public class AutomationRequestBuilder : IDisposable
{
    /// <summary>
    /// Set by StartWorkFlows and read by StartWorkFlow, MatchesCriteria and
    /// GetObjectChangedWorkflows; it still holds the last object after the call returns.
    /// </summary>
    private IObjectBase currentObject;
    private IDbSession session;

    public AutomationRequestBuilder()
    {
        // This session serves only the lookups (workflows and existing requests) and stays open
        // until Dispose.
        session = TypeRepository.GetItem<IConnectionManager>().GetSession();
    }

    private static AutomationRequestBuilder instance;
    /// <summary>
    /// Created on first read and then reused by every later caller, together with the session it
    /// opened.
    /// </summary>
    public static AutomationRequestBuilder Instance
    {
        get {
            if (instance == null)
            {
                instance = new AutomationRequestBuilder();
            }
            return instance;
        }
    }

    public void StartWorkFlows(object item, bool isNew)
    {
        if (item == null || !item.GetType().InheritsOrImplements(typeof(IObjectBase)))
        {
            return;
        }
        currentObject = (IObjectBase) item;
        
        var typeInfo = XafTypesInfo.Instance.FindTypeInfo(currentObject.GetType());
        // Objects without a key member are skipped entirely, because the duplicate-request check
        // needs a key value.
        if (typeInfo.KeyMember == null)
        {
            return;
        }
        var currentObjectKey = typeInfo.KeyMember.GetValue(currentObject);

        foreach (var workflow in GetObjectChangedWorkflows())
        {
            // A workflow with OnCreate set starts unconditionally for new objects; for an existing
            // object it drops to the criteria branch like any other workflow.
            if (workflow.OnCreate && isNew)
            {
                StartWorkFlow(workflow);
            }
            else
            {
                if (workflow.FitsCriteria && !string.IsNullOrEmpty(workflow.Criteria) && MatchesCriteria(workflow.Criteria))
                {
                    // Both the key and the workflow unique id are compared as strings, so a
                    // request for key 5 and the same workflow blocks a second request for that
                    // pair.
                    string cr = CriteriaOperator.Parse("[TargetObjectKey] == ? and [TargetWorkflowUniqueId] == ?", Convert.ToString(currentObjectKey), Convert.ToString(workflow.GetUniqueId())).ToString();
                    if (session.GetObject<DataObjectWorkflowRequest>(cr) == null)
                    {
                        StartWorkFlow(workflow);
                    }
                    
                }
            } 
        }
    }

    private void StartWorkFlow(BusinessObjectWorkflow objectChangedWorkflow)
    {
        if (currentObject == null)
        {
            return;
        }
        var typeInfo = XafTypesInfo.Instance.FindTypeInfo(currentObject.GetType());
        // The stored request key comes from GetKey, not from the key member value read in
        // StartWorkFlows.
        var id = currentObject.GetKey();
        CreateServerRequest(objectChangedWorkflow, id, typeInfo);
    }

    private bool MatchesCriteria(string criteria)
    {
        var parsedCriteria = CriteriaOperator.Parse(criteria);
        // The criteria are evaluated in memory against the current object through its object
        // space, so the object must implement IObjectSpaceObject.
        return ((IObjectSpaceObject)currentObject).ObjectSpace.GetExpressionEvaluator(currentObject.GetType(), parsedCriteria).Fit(currentObject);
    }

    private IEnumerable<BusinessObjectWorkflow> GetObjectChangedWorkflows()
    {
        // Both conditions must hold: the exact runtime type of the object and IsActive equal to
        // true.
        var gr = new GroupOperator(new CriteriaOperator[] { new BinaryOperator("TargetObjectType", currentObject.GetType()), new BinaryOperator("IsActive", true) });

        return session.GetObjects<BusinessObjectWorkflow>(CriteriaOperator.ToString(gr), true);
    }

    private void CreateServerRequest(BusinessObjectWorkflow objectChangedWorkflow, object targetObjectKey, ITypeInfo typeInfo)
    {
        // Each request is created and committed in its own session, which is disposed right after,
        // apart from the long-lived lookup session.
        using (var requestSession = TypeRepository.GetItem<IConnectionManager>().GetSession())
        {
            var request = requestSession.GetNewObject<DataObjectWorkflowRequest>();
            request.TargetWorkflowUniqueId = objectChangedWorkflow.GetUniqueId();
            request.TargetObjectType = typeInfo.Type;
            request.TargetObjectKey = targetObjectKey;
            request.Save();
            requestSession.Save();
        }
    }

    public void Dispose()
    {
        session?.Dispose();
    }
}
