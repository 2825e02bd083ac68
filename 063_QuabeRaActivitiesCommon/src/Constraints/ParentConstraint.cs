/*
 * Builds Windows Workflow validation constraints that inspect the chain of ancestors of the
 * activity being validated. An instance collects activity types through AddActivityType, and
 * GetConstraint returns a constraint that raises an error when any ancestor has exactly one of
 * those types. The static VerifyParent<T> works the other way: its constraint raises an error
 * unless some ancestor is a T or derives from it. Both walk GetParentChain with a ForEach, track
 * the outcome in a bool variable and finish with AssertValidation.
 */
using System;
using System.Activities;
using System.Activities.Statements;
using System.Activities.Validation;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace QuabeRa.Activities.Common.Constraints {
    public class ParentConstraint {
        /// <summary>
        /// Created by the first AddActivityType call. The constraint's condition reads this field
        /// when validation runs, so types added after GetConstraint still count.
        /// </summary>
        List<Type> activityTypes;
        public void AddActivityType( Type type ) {
            if ( activityTypes == null ) {
                activityTypes = new List<Type>();
            }
            activityTypes.Add( type );
        }

        public Constraint GetConstraint() {
            // Starts true, meaning no forbidden ancestor has been found. Once an ancestor sets it
            // false, later parents only reassign its current value, so it never returns to true.
            // Example: with Sequence registered and a chain of Sequence then Flowchart, the first
            // pass sets false and the second keeps false, so the assertion fails.
            Variable<bool> res = new Variable<bool>( "result", true );

            DelegateInArgument<Activity> element = new DelegateInArgument<Activity>();
            DelegateInArgument<ValidationContext> context = new DelegateInArgument<ValidationContext>();
            DelegateInArgument<Activity> parent = new DelegateInArgument<Activity>();

            return new Constraint<Activity>() {
                Body = new ActivityAction<Activity, ValidationContext>() {
                    Argument1 = element,
                    Argument2 = context,
                    Handler = new Sequence() {
                        Variables =
                        {
                            res
                        },
                        Activities = {
                            new ForEach<Activity>() {
                                // Each visited parent assigns the result variable in both
                                // branches; the else branch keeps whatever an earlier parent set.
                                Values = new GetParentChain {
                                    ValidationContext = context,
                                },
                                Body = new ActivityAction<Activity>()
                                {
                                    Argument = parent,
                                    Handler = new If(env=>activityTypes.Contains(parent.Get(env).GetType()))
                                    {
                                        // Matching uses GetType with List.Contains, so only the
                                        // exact runtime type counts; a subclass of a registered
                                        // type does not.
                                        Then = new Assign<bool>()
                                        {
                                            To = res,
                                            Value = false,
                                        },
                                        Else = new Assign<bool>()
                                        {
                                            To = res,
                                            Value = new InArgument<bool>( env => res.Get( env ) )
                                        }
                                    }
                                }
                            },
                            new AssertValidation() {
                                Assertion= res,
                                Message = "Wrong Parent Error",
                                PropertyName = new InArgument<string>( env => element.Get( env ).DisplayName ),
                                IsWarning = false
                            }
                        }

                    },

                }
            };
        }
        /// <summary>
        /// The activity argument is used only for the error message, and its type name is fixed
        /// when this method runs.
        /// </summary>
        public static Constraint VerifyParent<T>( Activity activity ) {
            DelegateInArgument<Activity> element = new DelegateInArgument<Activity>();
            DelegateInArgument<ValidationContext> context = new DelegateInArgument<ValidationContext>();
            DelegateInArgument<Activity> child = new DelegateInArgument<Activity>();
            // Defaults to false, so an activity with no parents, or with none assignable to T,
            // fails the assertion.
            Variable<bool> res = new Variable<bool>();
            return new Constraint<Activity>() {
                Body = new ActivityAction<Activity, ValidationContext>() {
                    Argument1 = element,
                    Argument2 = context,
                    Handler = new Sequence() {
                        Variables =
                        {
                            res
                        },
                        Activities = {
                            new ForEach<Activity>()
                            {
                                // Unlike GetConstraint, this check uses IsAssignableFrom, so an
                                // ancestor of any type deriving from T, or implementing it when T
                                // is an interface, satisfies the rule. The If has no Else, so one
                                // match is enough.
                                Values = new GetParentChain{
                                    ValidationContext = context,
                                },
                                Body = new ActivityAction<Activity>()
                                {
                                    Argument = child,
                                    Handler = new If
                                    {
                                        Condition = new InArgument<bool>( env=> typeof(T).IsAssignableFrom( child.Get( env ).GetType() )),
                                        Then = new Assign<bool>()
                                        {
                                            Value =true,
                                            To = res
                                        }
                                    }
                                }
                            },
                            new AssertValidation()
                            {
                                Assertion = new InArgument<bool>( env=>res.Get(env)),
                                Message = string.Format( "{0} can only be added inside an {1} activity.",activity.GetType().Name, typeof(T).Name),
                                PropertyName = new InArgument<string>(env=>element.Get(env).DisplayName)
                            }
                        }
                    }

                }
            };
        }
    }
}
