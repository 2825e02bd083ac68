using System;

namespace QuabeRa.Commands
{
    /// <summary>
    /// Binds commands to UI controls of type TSource.
    /// </summary>
    public abstract class CommandBinder<TSource> : ICommandBinder
    {
        public Type SourceType => typeof(TSource);

        public void Bind(ICommand command, object source)
        {
            Bind(command, (TSource)source);
        }

        protected abstract void Bind(ICommand command, TSource source);
    }
}
