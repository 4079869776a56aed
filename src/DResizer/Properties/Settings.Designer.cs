using System.CodeDom.Compiler;

namespace DResizer.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance;

        internal static Settings Default
        {
            get
            {
                return defaultInstance = defaultInstance ?? (Settings)global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings());
            }
        }
    }
}
