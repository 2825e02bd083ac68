/*
 * Declares a contract whose implementers receive Type values to register.
 */
using System;

namespace QuabeRa.Activities.Common.Interfaces {
    public interface IVariableRegistration {
        void Register( Type type );
    }
}
