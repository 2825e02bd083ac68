using System;
using System.Collections;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;
using IApiObject = QuabeRa.Data.Interfaces.IApiObject;

namespace QuabeRa.Api.Sessions
{
    public partial class RestApiSession : IRestApiSession
    {
        protected IRestForm form;

        public RestApiSession(IRestForm apiForm)
        {
            form = apiForm;
        }

        public string AccountName
        {
            get => form.Name != null ? form.Name : "";
        }

        public object CreateObject(IApiObject obj)
        {
            // Creating goes through the configured create workflow; the result is whatever that
            // workflow returns, not necessarily the object passed in.
            return TypeRepository.GetItem<IAutomationRunService>().RunWorkflow(form.CreateScript, obj);
        }

        public void DeleteObject(IApiObject obj)
        {
            TypeRepository.GetItem<IAutomationRunService>().RunWorkflow(form.DeleteScript, obj);
        }

        public void DeleteObject(string id)
        {
        }

        /// <summary>
        /// Reading goes through the form's get workflow, whose result is the list of objects.
        /// </summary>
        public IList GetObjects(Type type)
        {
            return (IList)TypeRepository.GetItem<IAutomationRunService>().RunWorkflow(form.GetScript);
        }

        public IList GetObjects(Type type, object parameters)
        {
            // The parameters are ignored; every call returns the full set for the type.
            return GetObjects(type);
        }

        public object GetObjectByKey(Type classType, object key)
        {
            return null;
        }

        public object UpdateObject(IApiObject obj)
        {
            // Any failure in the update workflow is passed on to the caller, so a failed update
            // can be told apart from one that returned nothing.
            try
            {
                return TypeRepository.GetItem<IAutomationRunService>().RunWorkflow(form.UpdateScript, obj);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void Dispose()
        {
            form = null;
        }
    }
}
