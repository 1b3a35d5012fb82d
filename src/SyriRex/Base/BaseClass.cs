using System;
using System.Runtime.CompilerServices;
using PelviTec.EasyCue.SyriRex.SQControl;
using PelviTec.EasyCue.SQConfiguration;
using PelviTec.EasyCue.SQData;
using PelviTec.SQControl;
using PelviTec.SQForm;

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
