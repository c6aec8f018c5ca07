// Stand-in for the application framework's start-up: raises the start-up events, then runs the
// first registered form as the main window. It has no gateway screen.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MicroFour.StrataFrame.Application
{
    public static class StrataFrameApplication
    {
        public static event Action<ShowGatewayEventArgs> ShowGateway;
        public static event Action<InitializingApplicationEventArgs> InitializingApplication;
        public static event Action SetDataSources;
        public static event Action<UnhandledExceptionFoundEventArgs> UnhandledExceptionFound;
        public static event Action<ShowLoginAndInitFormEventArgs> ShowLoginAndInitializeForm;

        public static void RunApplication()
        {
            var init = new InitializingApplicationEventArgs();
            InitializingApplication?.Invoke(init);
            SetDataSources?.Invoke();
            var gateway = new ShowGatewayEventArgs();
            ShowGateway?.Invoke(gateway);
            ShowLoginAndInitializeForm?.Invoke(new ShowLoginAndInitFormEventArgs());

            System.Windows.Forms.Application.ThreadException += (sender, e) =>
                UnhandledExceptionFound?.Invoke(new UnhandledExceptionFoundEventArgs(e.Exception));
            do
                System.Windows.Forms.Application.Run((Form)Activator.CreateInstance(init.Forms[0]));
            while (gateway.ShowGatewayAfterMainFormClose);
        }
    }

    public class ShowGatewayEventArgs
    {
        public bool ShowGatewayAfterMainFormClose { get; set; } = true;
    }

    public class InitializingApplicationEventArgs
    {
        public List<Type> Forms { get; } = new List<Type>();
    }

    public class ShowLoginAndInitFormEventArgs
    {
    }

    public class UnhandledExceptionFoundEventArgs
    {
        public UnhandledExceptionFoundEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }
    }
}
