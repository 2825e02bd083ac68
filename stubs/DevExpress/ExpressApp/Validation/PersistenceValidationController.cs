// Stand-in for DevExpress, which no registry serves: the validation module's check on save. Where the application has the
// validation module, a commit of a view's object space first checks the Save-context rules of each object it saves (its
// type's and its members', as the type info holds them, added ones included); a broken rule refuses the commit with a
// ValidationException that lists the rules' messages.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Validation;

namespace DevExpress.ExpressApp.Validation
{
    public class PersistenceValidationController : ViewController
    {
        private IObjectSpace objectSpace;

        protected override void OnActivated()
        {
            base.OnActivated();
            if (!Application.Modules.OfType<ValidationModule>().Any())
                return;
            objectSpace = ObjectSpace;
            if (objectSpace != null)
                objectSpace.Committing += CheckOnSave;
        }

        protected override void OnDeactivated()
        {
            if (objectSpace != null)
                objectSpace.Committing -= CheckOnSave;
            objectSpace = null;
            base.OnDeactivated();
        }

        private void CheckOnSave(object sender, CancelEventArgs e)
        {
            // The objects the commit saves: those the space made or was told of, and those its session keeps changes of.
            IEnumerable<object> targets = objectSpace.ModifiedObjects.Cast<object>()
                .Concat(objectSpace.Session?.GetObjectsToSave().Cast<object>() ?? new object[0])
                .Distinct().Where(o => !objectSpace.IsDeletedObject(o));
            List<string> messages = targets.SelectMany(Check).ToList();
            if (messages.Count > 0)
                throw new ValidationException(messages);
        }

        private IEnumerable<string> Check(object target)
        {
            var typeInfo = (TypeInfo)XafTypesInfo.Instance.FindTypeInfo(target.GetType());
            return typeInfo.FindAttributes<RuleBaseAttribute>().Select(rule => new { rule, member = (IMemberInfo)null })
                .Concat(typeInfo.Members.SelectMany(m => m.FindAttributes<RuleBaseAttribute>().Select(rule => new { rule, member = m })))
                .Where(r => (r.rule.TargetContexts & DefaultContexts.Save) != 0)
                .Select(r => r.rule.Check(target, r.member, objectSpace)).Where(message => message != null);
        }
    }
}
