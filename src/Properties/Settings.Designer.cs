using System;
using System.Configuration;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Windows.Forms;

namespace PelviTec.EasyCue.Properties
{
  // CodeGenerator Version="10.0.0.0"


  [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
  internal sealed class Settings : ApplicationSettingsBase
  {
    private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

    public static Settings Default
    {
      get
      {
        return defaultInstance;
      }
    }


    [ApplicationScopedSetting, DebuggerNonUserCode, DefaultSettingValue("sampleuser"), SettingsDescription("RegisterCode")]
    public string RegisterCode
    {
      get
      {
        return ((string)(this["RegisterCode"]));
      }
    }
  }
}
