using System;
using System.Configuration;
using PelviTec.EasyCue.SyriRex.Base;

namespace PelviTec.EasyCue.SyriRex.Base
{
    /// <summary>
    /// 
    /// Option base class is created for XML config hanlding using ConfigurationSection. 
    /// 
    /// </summary>
    public class OptionBase : ConfigurationSection, IDisposable
    {
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
