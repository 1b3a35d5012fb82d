/*
 * Calls SQBase.Startup once, before BaseClass or any subclass is first instantiated; Dispose only
 * suppresses finalization.
 */
using System;
using System.Runtime.CompilerServices;

namespace PelviTec.EasyCue.SyriRex.Base
{
	public class BaseClass : IDisposable
	{
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}

		public BaseClass()
		{
		}

		static BaseClass()
		{
			SQBase.Startup();
		}
	}
}
