/*
 * Starts a StrataFrame Windows Forms application by subscribing handlers to the framework's
 * startup events and then running it. The handlers set up the one required SQL connection,
 * register Form1 as the form to open, set message localization from the active language, and turn
 * off showing the gateway after the main form closes. The login and unhandled-exception handlers
 * do nothing.
 */
using System;
using System.Windows.Forms;
using MicroFour.StrataFrame;
using MicroFour.StrataFrame.Application;
using MicroFour.StrataFrame.Data;
using MicroFour.StrataFrame.Messaging;
using MicroFour.StrataFrame.UI;

namespace ThemedContainerTest
{
	internal static class Program
	{
		[STAThread]
		static void Main() 
		{
            System.Windows.Forms.Application.EnableVisualStyles();

            // All handlers are attached before RunApplication, which raises the events they
            // handle.
            StrataFrameApplication.ShowGateway += ShowGateway;
            StrataFrameApplication.InitializingApplication += InitApplication;
            StrataFrameApplication.SetDataSources += SetDataSources;
            StrataFrameApplication.UnhandledExceptionFound += UnhandledExceptionFound;
            StrataFrameApplication.ShowLoginAndInitializeForm += ShowLoginAndInitMainForm;
            StrataFrameApplication.RunApplication();
		}

        private static void SetDataSources()
        {
            ConnectionManager.ApplicationKey = "ThemedContainerTest";
            ConnectionManager.ApplicationDefaultTitle = "ThemedContainerTest Connection";
            ConnectionManager.ApplicationDefaultDescription = "This application connection is used by ThemedContainerTest";

            ConnectionManager.AddRequiredDataSourceItem("", "SQL Connection", DataSourceTypeOptions.Sql, "MyDatabase", "This connection is used by ThemedContainerTest.");

            // Runs after the application key, default texts and required data source are set, so
            // connection setup can see them.
            ConnectionManager.SetConnections();
        }

        private static void ShowGateway(ShowGatewayEventArgs e)
        {
            e.ShowGatewayAfterMainFormClose = false;
        }

        private static void ShowLoginAndInitMainForm(ShowLoginAndInitFormEventArgs e)
        {
        }

        private static void InitApplication(InitializingApplicationEventArgs e)
        {
            e.Forms.Add(typeof(Form1));

            Localization.MessageKeyType = MessageKeyDataType.FormattedString;
            Localization.MessageLocaleID = Localization.GetActiveLanguage("ThemedContainerTest", "", false);
        }

        private static void UnhandledExceptionFound(UnhandledExceptionFoundEventArgs e)
        {
        }
    }
}
