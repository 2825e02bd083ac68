/*
 * Deletes one record by casting it to IDatabaseObject and calling DeleteObject on it.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {

    [Activity("Delete Record")]
    [DefaultTypeArgument(typeof(string))]
    public class DeleteRecordActivity<T> : ObjectSpaceActivity<T> where T : class {

        [RequiredArgument]
        public InArgument<T> Record { get; set; }

        public DeleteRecordActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// A record that does not implement IDatabaseObject throws InvalidCastException at the
        /// cast, and a null record throws at the call.
        /// </summary>
        protected override void Execute(NativeActivityContext context) {
            ((IDatabaseObject)Record.Get(context)).DeleteObject();
        }
    }
}
