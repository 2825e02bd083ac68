/*
 * Contract for attaching a command to a UI source described by SourceType.
 */
using System;

namespace QuabeRa.Commands
{
    public interface ICommandBinder
    {
        Type SourceType { get; }
        void Bind(ICommand command, object source);
    }
}
