/*
 * Method attribute for policy injection that returns a new, settings-free UpdateUIHandle on every
 * CreateHandler call and ignores the container.
 */
using Microsoft.Practices.EnterpriseLibrary.PolicyInjection;
using Microsoft.Practices.Unity.InterceptionExtension;
using System;

namespace CashierNew.application.app.attribute
{
	[AttributeUsage(AttributeTargets.Method)]
	internal sealed class UpdateUIAttribute : HandlerAttribute
	{
		public override ICallHandler CreateHandler(Microsoft.Practices.Unity.IUnityContainer container)
		{
			return new UpdateUIHandle();
		}
	}
}
