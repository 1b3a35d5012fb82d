using System.Configuration;
using PelviTec.EasyCue.SyriRex.Base;
using PelviTec.EasyCue.Properties;

namespace PelviTec.EasyCue.SyriRex.Register
{
    // Register option section of the config file.
    public class RegisterOption : OptionBase
    {
        // Register code, by default the one of the settings.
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
