// Stand-in for the framework's message localization settings.
using System.Globalization;

namespace MicroFour.StrataFrame.Messaging
{
    public enum MessageKeyDataType
    {
        FormattedString
    }

    public static class Localization
    {
        public static MessageKeyDataType MessageKeyType { get; set; }
        public static int MessageLocaleID { get; set; }

        // The stand-in stores no language choice per application, so the active language is the
        // current UI culture's.
        public static int GetActiveLanguage(string applicationKey, string dataSourceKey, bool readFromDatabase)
        {
            return CultureInfo.CurrentUICulture.LCID;
        }
    }
}
