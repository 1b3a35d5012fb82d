using System;
using System.Reflection;
using PelviTec.EasyCue.SyriRex.Register;

namespace PelviTec.EasyCue.SyriRex
{
    // Registration information of the application and what About shows.
    public static class ApplicationInfor
    {
        private static string _RegisterCode;

        // The maker's licence check is not part of this code: the copy stays unregistered.
        private static readonly SQLicenseType _LicenseType = SQLicenseType.Error;

        public static string RegisterCode
        {
            get { return _RegisterCode; }
        }

        public static bool IsRegistered
        {
            get { return _LicenseType != SQLicenseType.Error; }
        }

        // Copyright of the assembly.
        public static string CopyRight
        {
            get
            {
                return ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(typeof(ApplicationInfor).Assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
            }
        }

        // Read the register code from the config file.
        public static void GetRegisterInformation()
        {
            _RegisterCode = new ConfigerManager().RegisterOption.RegisterCode;
        }

        // Save the register code into the config file.
        public static void SaveRegisterInformation()
        {
            ConfigerManager manager = new ConfigerManager();
            manager.RegisterOption.RegisterCode = _RegisterCode;
            manager.Save();
        }
    }
}
