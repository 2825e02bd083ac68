// Stand-in for Windows Workflow Foundation 4 (System.Activities), which Mono lacks and no registry serves: what an
// activity declares about itself in CacheMetadata.
using System.Activities.Validation;
using System.Collections.ObjectModel;

namespace System.Activities
{
    public struct ActivityMetadata
    {
        private readonly Activity activity;

        internal ActivityMetadata(Activity activity)
        {
            this.activity = activity;
        }

        public void AddArgument(RuntimeArgument argument) => activity.AddRuntimeArgument(argument, argument?.BoundArgument);

        public void Bind(Argument binding, RuntimeArgument argument) => MetadataHelper.Bind(binding, argument);

        public void SetArgumentsCollection(Collection<RuntimeArgument> arguments) => MetadataHelper.SetArguments(activity, arguments);

        public void AddVariable(Variable variable) => activity.AddVariable(variable, false);

        public void AddImportedChild(Activity child) => activity.AddChildActivity(child, false);

        public void AddValidationError(string validationErrorMessage) => activity.ValidationErrors.Add(new ValidationError(validationErrorMessage));

        public void AddDefaultExtensionProvider<T>(Func<T> extensionProvider) where T : class => MetadataHelper.AddExtensionProvider(activity, extensionProvider);

        public void RequireExtension<T>() where T : class
        {
        }
    }

    public struct CodeActivityMetadata
    {
        private readonly Activity activity;

        internal CodeActivityMetadata(Activity activity)
        {
            this.activity = activity;
        }

        public void AddArgument(RuntimeArgument argument) => activity.AddRuntimeArgument(argument, argument?.BoundArgument);

        public void Bind(Argument binding, RuntimeArgument argument) => MetadataHelper.Bind(binding, argument);

        public void SetArgumentsCollection(Collection<RuntimeArgument> arguments) => MetadataHelper.SetArguments(activity, arguments);

        public void AddValidationError(string validationErrorMessage) => activity.ValidationErrors.Add(new ValidationError(validationErrorMessage));

        public void AddDefaultExtensionProvider<T>(Func<T> extensionProvider) where T : class => MetadataHelper.AddExtensionProvider(activity, extensionProvider);

        public void RequireExtension<T>() where T : class
        {
        }
    }

    public struct NativeActivityMetadata
    {
        private readonly Activity activity;

        internal NativeActivityMetadata(Activity activity)
        {
            this.activity = activity;
        }

        public bool HasViolations => activity.ValidationErrors.Count > 0;

        public void AddArgument(RuntimeArgument argument) => activity.AddRuntimeArgument(argument, argument?.BoundArgument);

        public void Bind(Argument binding, RuntimeArgument argument) => MetadataHelper.Bind(binding, argument);

        public void SetArgumentsCollection(Collection<RuntimeArgument> arguments) => MetadataHelper.SetArguments(activity, arguments);

        public void AddChild(Activity child) => activity.AddChildActivity(child, false);

        public void AddImplementationChild(Activity child) => activity.AddChildActivity(child, true);

        public void SetChildrenCollection(Collection<Activity> children)
        {
            activity.Children.Clear();
            if (children != null)
            {
                foreach (Activity child in children)
                {
                    activity.AddChildActivity(child, false);
                }
            }
        }

        public void AddVariable(Variable variable) => activity.AddVariable(variable, false);

        public void AddImplementationVariable(Variable variable) => activity.AddVariable(variable, true);

        public void SetVariablesCollection(Collection<Variable> variables)
        {
            activity.PublicVariables.Clear();
            if (variables != null)
            {
                foreach (Variable variable in variables)
                {
                    activity.AddVariable(variable, false);
                }
            }
        }

        public void AddDelegate(ActivityDelegate activityDelegate) => activity.AddActivityDelegate(activityDelegate);

        public void AddImplementationDelegate(ActivityDelegate activityDelegate) => activity.AddActivityDelegate(activityDelegate);

        public void AddValidationError(string validationErrorMessage) => activity.ValidationErrors.Add(new ValidationError(validationErrorMessage));

        public void AddDefaultExtensionProvider<T>(Func<T> extensionProvider) where T : class => MetadataHelper.AddExtensionProvider(activity, extensionProvider);

        public void RequireExtension<T>() where T : class
        {
        }
    }

    internal static class MetadataHelper
    {
        public static void Bind(Argument binding, RuntimeArgument argument)
        {
            if (argument == null)
            {
                throw new ArgumentNullException(nameof(argument));
            }
            argument.BoundArgument = binding;
            if (binding != null)
            {
                binding.RuntimeArgument = argument;
            }
        }

        public static void SetArguments(Activity activity, Collection<RuntimeArgument> arguments)
        {
            activity.RuntimeArguments.Clear();
            if (arguments != null)
            {
                foreach (RuntimeArgument argument in arguments)
                {
                    activity.AddRuntimeArgument(argument, argument.BoundArgument);
                }
            }
        }

        public static void AddExtensionProvider<T>(Activity activity, Func<T> provider) where T : class
        {
            activity.ExtensionProviders.Add(new Tuple<Type, Func<object>>(typeof(T), () => provider()));
        }
    }
}
