/*
 * Keeps one shared Settings instance built on ApplicationSettingsBase. InitializeDefaultInstance
 * must run before GetDefault, which otherwise returns null, and every helper sets its by-ref c to
 * 0.
 */
namespace MagicPods.Pages.Properties
{
    using System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.4.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance;
        
        private static IntPtr[] handlerTable;
        
        private static void Start(ref int b, ref int c, ref int d) {
            c = 0;
        }
        
        private static void Finish(ref int b, ref int c, ref int d) {
            c = 0;
        }
        
        private static void InitializeDefaultInstance(ref int b, ref int c, ref int d) {
            // Synchronized marks the new instance for thread-safe access to its values before it
            // is stored as the shared instance.
            Settings.defaultInstance = ((Settings)(global::System.Configuration.SettingsBase.Synchronized(new Settings())));
            c = 0;
        }
        
        private static Settings GetDefault(ref int b, ref int c, ref int d) {
            Settings e = Settings.defaultInstance;
            c = 0;
            return e;
        }
    }
}
