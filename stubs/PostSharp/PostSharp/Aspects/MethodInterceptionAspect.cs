// Stand-in for PostSharp, which no registry serves: the aspect that stands in the place of a method's body.
using System;
using PostSharp.Extensibility;

namespace PostSharp.Aspects
{
    [Serializable]
    public abstract class MethodInterceptionAspect : MulticastAttribute
    {
        /// <summary>Called instead of the method; the default goes on to the method itself.</summary>
        public virtual void OnInvoke(MethodInterceptionArgs args)
        {
            args.Proceed();
        }
    }
}
