// Stand-in for Unity Interception (Microsoft.Practices.Unity.InterceptionExtension): the call-handler types the project's attributes and handlers implement.
using System;

namespace Microsoft.Practices.Unity.InterceptionExtension
{
    /// <summary>Put on a method of a class made by PolicyInjection.Create; its handler runs around each call.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public abstract class HandlerAttribute : Attribute
    {
        /// <summary>Handlers run in ascending Order.</summary>
        public int Order { get; set; }

        public abstract ICallHandler CreateHandler(IUnityContainer container);
    }

    public interface ICallHandler
    {
        int Order { get; set; }

        IMethodReturn Invoke(IMethodInvocation input, GetNextHandlerDelegate getNext);
    }

    /// <summary>One intercepted call.</summary>
    public interface IMethodInvocation
    {
        /// <summary>A result to hand back in place of the method's own.</summary>
        IMethodReturn CreateMethodReturn(object returnValue, params object[] outputs);
    }

    /// <summary>The outcome of a call: its return value, or the exception it threw.</summary>
    public interface IMethodReturn
    {
        object ReturnValue { get; set; }

        Exception Exception { get; set; }
    }

    /// <summary>Gives the next step of the chain: the next handler, or the method itself after the last.</summary>
    public delegate InvokeHandlerDelegate GetNextHandlerDelegate();

    public delegate IMethodReturn InvokeHandlerDelegate(IMethodInvocation input, GetNextHandlerDelegate getNext);
}
