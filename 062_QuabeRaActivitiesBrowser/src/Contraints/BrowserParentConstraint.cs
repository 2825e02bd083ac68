/*
 * Builds a validation constraint that reports an error when the validated activity has no
 * WebBaseActivity among its ancestors. The constraint is itself a small workflow. GetParentChain
 * lists the parents, a ForEach sets a flag when any of them is a WebBaseActivity, and
 * AssertValidation checks that flag afterwards.
 */
using System;
using System.Activities;
using System.Activities.Statements;
using System.Activities.Validation;

namespace QuabeRa.Activities.Browser.Contraints
{
    public class BrowserParentConstraint
    {
        /// <summary>
        /// Each call builds a fresh Constraint object, and the delegate arguments and the variable
        /// below belong to that instance only.
        /// </summary>
        public static Constraint GetContraint()
        {
            // Bound to the activity under validation. It is read only for its DisplayName, which
            // becomes the error's property name.
            DelegateInArgument<Activity> element = new DelegateInArgument<Activity>();
            // Passed to GetParentChain, which needs the validation context to walk the parent
            // chain.
            DelegateInArgument<ValidationContext> validationContext = new DelegateInArgument<ValidationContext>();
            // Create a DelegateInArgument to be used within the nested activities.
            DelegateInArgument<Activity> child = new DelegateInArgument<Activity>();

            // Starts false, so the assertion fails unless some ancestor in the parent chain sets
            // it to true.
            Variable<bool> result = new Variable<bool>("result", false);
            // Constraint<Activity> applies to any activity type. Because IsWarning is false, a
            // missing browser ancestor is reported as an error rather than a warning.
            Constraint contraint = new Constraint<Activity>
            {
                Body = new ActivityAction<Activity, ValidationContext>
                {
                    Argument1 = element,
                    Argument2 = validationContext,
                    Handler = new Sequence {
                        Variables = { result },
                        Activities =
                        {
                            new ForEach<Activity> {
                                // Walks every ancestor of the validated activity; the check
                                // accepts WebBaseActivity and any of its subclasses.
                                Values = new GetParentChain { ValidationContext = validationContext},
                                Body = new ActivityAction<Activity> {
                                     Argument = child,
                                    Handler = new If() {
                                                        Condition = new InArgument<bool>((context) => child.Get(context) is WebBaseActivity),
                                                        Then = new Assign<bool>
                                                        {
                                                          To = (Variable)result,
                                                          Value = true
                                                        },
                                                    }
                                }
                            },
                            new AssertValidation
                                {
                                    Assertion = new InArgument<bool>(result),
                                    Message = "Activity must remain in Browser Activity",
                                    PropertyName = new InArgument<string>((context) => element.Get(context).DisplayName),
                                    IsWarning = false
                                }
                            }
                    }
                }
            };
            // Example: an activity placed directly under a plain Sequence gets the error. One
            // nested anywhere inside a WebBaseActivity passes, since nothing resets the flag to
            // false.
            return contraint;
        }
    }
}
