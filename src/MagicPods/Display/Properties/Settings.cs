using System;
using System.CodeDom.Compiler;
using System.Configuration;
using System.Runtime.CompilerServices;

namespace MagicPods.Display.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.4.0.0")]
    internal sealed class Settings : 
      ApplicationSettingsBase
    {
        private static Settings defaultInstance;
        private static nint[] handles;

        private static void InitializeDefaultInstance(ref int b, ref int c, ref int d)
        {
            defaultInstance = (Settings)SettingsBase.Synchronized((SettingsBase)new Settings());
            c = 0;
        }

        private static void ConstructStep(ref int b, ref int c, ref int d)
        {
            c = 0;
        }

        private static void FinishStep(ref int b, ref int c, ref int d)
        {
            c = 0;
        }

        private static Settings GetDefault(
          ref int b,
          ref int c,
          ref int d)
        {
            Settings settings = Settings.defaultInstance;
            c = 0;
            return settings;
        }
    }
}
