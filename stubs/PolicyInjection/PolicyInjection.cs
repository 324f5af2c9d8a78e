// Stand-in for Enterprise Library Policy Injection (Microsoft.Practices.EnterpriseLibrary.PolicyInjection.PolicyInjection): builds an object whose methods run through their HandlerAttributes' handlers.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Microsoft.Practices.Unity.InterceptionExtension;

namespace Microsoft.Practices.EnterpriseLibrary.PolicyInjection
{
    public static class PolicyInjection
    {
        /// <summary>
        /// Creates a TObject (a MarshalByRefObject) from args and returns a transparent proxy of it:
        /// a call on the proxy runs the handlers of the method's HandlerAttributes in Order, the
        /// method itself last. Calls the object makes on itself are not intercepted.
        /// </summary>
        public static TObject Create<TObject>(params object[] args)
        {
            object target = Activator.CreateInstance(typeof(TObject),
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
            return (TObject)new InterceptingProxy((MarshalByRefObject)target).GetTransparentProxy();
        }
    }

    internal class InterceptingProxy : RealProxy
    {
        private readonly MarshalByRefObject target;

        public InterceptingProxy(MarshalByRefObject target) : base(target.GetType())
        {
            this.target = target;
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            MethodBase method = call.MethodBase;
            object[] args = call.Args;
            MethodInvocation invocation = new MethodInvocation(target, method, args);
            ICallHandler[] handlers = method.GetCustomAttributes(typeof(HandlerAttribute), true)
                .Cast<HandlerAttribute>()
                .Select(a => { ICallHandler h = a.CreateHandler(null); h.Order = a.Order; return h; })
                .OrderBy(h => h.Order)
                .ToArray();
            IMethodReturn result;
            try
            {
                result = Step(handlers, 0)(invocation, null);
            }
            catch (Exception ex)
            {
                result = invocation.CreateExceptionMethodReturn(ex);
            }
            if (result != null && result.Exception != null)
            {
                return new ReturnMessage(result.Exception, call);
            }
            Type returnType = method is MethodInfo ? ((MethodInfo)method).ReturnType : typeof(void);
            object ret = result == null || returnType == typeof(void) ? null : result.ReturnValue;
            return new ReturnMessage(ret, args, args.Length, call.LogicalCallContext, call);
        }

        /// <summary>
        /// The chain from handler index on. Each handler is given a getNext bound to its own
        /// place, so it may call getNext() later or more than once (TimerHandle does).
        /// </summary>
        private static InvokeHandlerDelegate Step(ICallHandler[] handlers, int index)
        {
            if (index >= handlers.Length)
            {
                return (input, getNext) => ((MethodInvocation)input).Proceed();
            }
            GetNextHandlerDelegate next = () => Step(handlers, index + 1);
            return (input, getNext) => handlers[index].Invoke(input, next);
        }
    }

    internal class MethodInvocation : IMethodInvocation
    {
        private readonly object target;
        private readonly MethodBase method;
        private readonly object[] args;

        public MethodInvocation(object target, MethodBase method, object[] args)
        {
            this.target = target;
            this.method = method;
            this.args = args;
        }

        /// <summary>Runs the method on the real object; what it throws becomes the result's Exception.</summary>
        public IMethodReturn Proceed()
        {
            try
            {
                return CreateMethodReturn(method.Invoke(target, args));
            }
            catch (TargetInvocationException ex)
            {
                return CreateExceptionMethodReturn(ex.InnerException);
            }
        }

        public IMethodReturn CreateMethodReturn(object returnValue, params object[] outputs)
        {
            return new MethodReturn { ReturnValue = returnValue };
        }

        public IMethodReturn CreateExceptionMethodReturn(Exception ex)
        {
            return new MethodReturn { Exception = ex };
        }
    }

    internal class MethodReturn : IMethodReturn
    {
        public object ReturnValue { get; set; }

        public Exception Exception { get; set; }
    }
}
