/*
 * Resolves a record of type T from an object id produced at run time by a child function.
 * CacheMetadata builds a function that evaluates the VB expression [targetObjectId], so a workflow
 * variable of that name must be in scope. Execute schedules the function, and the completion
 * callback parses the returned text as a Guid. It then loads the matching object from the object
 * space. The result is set only in that callback.
 */
using System;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.BusinessObjects;
using System.Activities;
using QuabeRa.Core.Factory;
using DevExpress.ExpressApp;
using QuabeRa.Utils.Extensions;
using QuabeRa.Data.Interfaces;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Utils.Repository;
using QuabeRa.Core.Attributes;
using System.ComponentModel;
using System.Activities.Presentation;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.Activities;

namespace QuabeRa.Activities.WebApi
{
    [Activity("Get WebApi Record Input"), DefaultTypeArgument(typeof(string))]
    public sealed class GetApiRecordInputActivity<T> : ObjectSpaceActivity<T>
        where T : class
    {
        //Input
        public ActivityFunc<string> GetInputFunction { get; set; }

        public GetApiRecordInputActivity()
        { this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name; }

        /// <summary>
        /// GetInputFunction is rebuilt on every metadata pass, so any value assigned to it
        /// beforehand is replaced.
        /// </summary>
        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            var inputText = new DelegateOutArgument<string>();
            GetInputFunction = new ActivityFunc<string>
            {
                Result = inputText,
                Handler = new AssignTo<string>
                {
                    Value = new InArgument<string>
                    {
                        Expression = new VisualBasicValue<string>
                        (
                            "[targetObjectId]"
                        )
                    },
                    To = new OutArgument<string>(inputText),
                }
            };

            // The delegate must be registered with the runtime here, or Execute could not schedule
            // it.
            metadata.AddDelegate(GetInputFunction);
            base.CacheMetadata(metadata);
        }

        protected override void Execute(NativeActivityContext context)
        {
            // Execute returns at once, and the activity stays running until OnExecutionComplete
            // receives the function's output.
            context.ScheduleFunc(GetInputFunction, OnExecutionComplete);
        }

        void OnExecutionComplete(NativeActivityContext context, ActivityInstance completedinstance, string outArg)
        {
            // A null id ends the activity without setting a result.
            if (outArg != null)
            {
                var id = outArg.ToString();
                var type = typeof(T);
                // Text such as "42" is not a Guid and leads to the formatting exception below.
                if (Guid.TryParse(id, out var objectId))
                {
                    // The object is looked up by type and Guid, and a missing object raises an
                    // exception naming the type.
                    var customObject = GetObjectSpace(context).GetObjectByKey(type, objectId);
                    if (customObject == null)
                    {
                        throw new Exception($"Object of type {typeof(T)} not found");
                    }
                    Result.Set(context, customObject);
                }
                else
                { throw new Exception("Object Id is incorrectly formatted."); }
            }
        }
    }
}
