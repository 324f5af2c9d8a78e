/*
 * Method-only attribute holding an integer action value that reflection can read.
 */
using System;

namespace CashierNew.application.app.attribute
{
	[AttributeUsage(AttributeTargets.Method)]
	internal sealed class ActionAttribute : Attribute
	{
		public int action { set; get; }
	}
}
