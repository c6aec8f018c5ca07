using System.Configuration;

namespace ThemedContainerTest.Properties 
{
    internal sealed class Settings: ApplicationSettingsBase 
    {
        private static Settings defaultInstance = new Settings();

        public static Settings Default 
        {
            get 
            {
                return defaultInstance;
            }
        }
    }
}
