using System.Configuration;
using PelviTec.EasyCue.SyriRex.Base;
using PelviTec.EasyCue.Properties;

namespace PelviTec.EasyCue.SyriRex.Register
{
    /// <summary>
    /// Register option section of the config file.
    /// </summary>
    public class RegisterOption : OptionBase
    {
        /// <summary>
        /// Register code, by default the one of the settings.
        /// </summary>
        [ConfigurationProperty("RegisterCode")]
        public string RegisterCode
        {
            get
            {
                string code = (string)this["RegisterCode"];
                return string.IsNullOrEmpty(code) ? Settings.Default.RegisterCode : code;
            }
            set { this["RegisterCode"] = value; }
        }
    }
}
