// Stand-in for PostSharp, which no registry serves: the call an interception aspect wraps; Proceed runs the method.
using System;
using System.Reflection;

namespace PostSharp.Aspects
{
    public class MethodInterceptionArgs
    {
        readonly Func<object> _body;

        public MethodInterceptionArgs(object instance, MethodBase method, Func<object> body)
        {
            Instance = instance;
            Method = method;
            _body = body;
        }

        public object Instance { get; private set; }
        public MethodBase Method { get; private set; }
        public object ReturnValue { get; set; }

        public void Proceed()
        {
            ReturnValue = _body();
        }
    }
}
