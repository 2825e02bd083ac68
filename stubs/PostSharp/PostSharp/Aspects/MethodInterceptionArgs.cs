// Stand-in for PostSharp, which no registry serves: the call an interception aspect wraps; Proceed runs the method.
using System;

namespace PostSharp.Aspects
{
    public class MethodInterceptionArgs
    {
        readonly Func<object> _body;

        public MethodInterceptionArgs(Func<object> body)
        {
            _body = body;
        }

        public object ReturnValue { get; set; }

        public void Proceed()
        {
            ReturnValue = _body();
        }
    }
}
