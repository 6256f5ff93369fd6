/*
 * Defines a serializable AddInBase subclass tagged "ComponentATestAddIn" whose Start and Stop
 * overrides are empty and do nothing.
 */
using System;
using Pridatra.AddIn.Common;
using Pridatra.AddIn.Core;
namespace ComponentATest
{
	[Serializable()]
	[AddInAttribute("ComponentATestAddIn")]
	public class ComponentATestAddIn : AddInBase
	{
		public override void Start(IBundleContext context)
		{
		}

		public override void Stop(IBundleContext context)
		{
		}
	}

}
