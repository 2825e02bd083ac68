/*
 * Resolves a record of type T from an id held in a workflow variable named targetObjectId, which
 * must be visible in the enclosing scope for the expression to resolve. CacheMetadata builds a
 * child function that evaluates that VB expression and exposes its value as the function's result.
 * Execute schedules that function. OnExecutionComplete then receives the string, parses it as a
 * Guid and loads the record through the object space.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using System.ComponentModel;
using DevExpress.Data.Filtering;

using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Properties;
using QuabeRa.Core.BusinessObjects;
using System.Xml.Serialization;
using System.Windows;
using QuabeRa.Automation.Core;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects
{
    [Activity("Get Record Input")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class GetRecordInputActivity<T> : ObjectSpaceActivity<T> where T : class
    {
        public ActivityFunc<string> GetInputFunction { get; set; }

        public GetRecordInputActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            // The function is rebuilt on every metadata pass, replacing any GetInputFunction
            // assigned earlier. It is registered with AddDelegate so that it may be scheduled.
            DelegateOutArgument<string> outputArg = new DelegateOutArgument<string>();

            GetInputFunction = new ActivityFunc<string>
            {
                Result = outputArg,
                Handler = new AssignTo<string>
                {
                    Value = new InArgument<string>(new Microsoft.VisualBasic.Activities.VisualBasicValue<string>("[targetObjectId]")),
                    To = new OutArgument<string>(outputArg),
                }
            };

            metadata.AddDelegate(GetInputFunction);
            base.CacheMetadata(metadata);
        }

        protected override void Execute(NativeActivityContext context)
        {
            // This activity stays running until the scheduled function completes and the callback
            // runs.
            context.ScheduleFunc(GetInputFunction, OnExecutionComplete);
        }

        void OnExecutionComplete(NativeActivityContext context, ActivityInstance completedinstance, string outArg)
        {
            // A null id leaves Result unset, at its default of null, without raising an error.
            if (outArg != null)
            {
                var id = outArg.ToString();
                var type = typeof(T);
                // A non-Guid id throws. A valid Guid with no matching record also throws, rather
                // than creating a record.
                if (Guid.TryParse(id, out Guid key))
                {
                    var bo = GetObjectSpace(context).GetObjectByKey(type, key);
                    if (bo == null)
                    {
                        throw new Exception($"{typeof(T)} Record not found");
                    }

                    Result.Set(context, bo);
                }
                else
                {
                    throw new Exception("Object Id is incorrectly formatted.");
                }
            }
        }
    }
}
