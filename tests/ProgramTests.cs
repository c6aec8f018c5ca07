/*
 * Runs the program's entry point under a real message loop and checks the settings it leaves
 * behind, then checks how the main form's container keeps its layout on resize and paints at zero
 * width. The first test finds the form through Application.Idle, makes its Paint handler throw,
 * and stops the loop from the UnhandledExceptionFound handler.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using MicroFour.StrataFrame.Application;
using MicroFour.StrataFrame.Data;
using MicroFour.StrataFrame.Messaging;
using MicroFour.StrataFrame.UI.Windows.Forms;
using ThemedContainerTest;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void MainRunsForm1UntilItClosesAndSurvivesAnException()
    {
        var thrown = new InvalidOperationException("on the UI thread");
        Exception found = null;
        Form main = null;
        // Closing the form ends Application.Run, so the entry point can return once the exception
        // has been recorded.
        Action<UnhandledExceptionFoundEventArgs> onFound = e => { found = e.Exception; main.Close(); };
        EventHandler onIdle = (sender, e) =>
        {
            // Idle fires again after each burst of messages, so the form is fetched and made to
            // paint only on the first call.
            if (main != null)
                return;
            main = Application.OpenForms[0];
            // Throws only until the handler records the exception, so the repaints that follow do
            // not throw again.
            main.Paint += (s, a) => { if (found == null) throw thrown; };
            main.Invalidate();
        };
        StrataFrameApplication.UnhandledExceptionFound += onFound;
        Application.Idle += onIdle;
        typeof(Form1).Assembly.EntryPoint.Invoke(null, null);

        Assert.IsType<Form1>(main);
        Assert.Same(thrown, found);
        Assert.Contains("Initial Catalog=MyDatabase", ConnectionManager.Connections[""]);
        Assert.Equal(MessageKeyDataType.FormattedString, Localization.MessageKeyType);
        Assert.Equal(CultureInfo.CurrentUICulture.LCID, Localization.MessageLocaleID);
    }

    [Fact]
    public void ContainerKeepsItsMarginsAndPaintsAtNoWidth()
    {
        using (var form = new Form1())
        {
            form.Show();
            var container = (ThemedContainer)form.Controls[0];
            // The rectangle only holds four numbers: left margin, right margin, bottom margin and
            // height. If they are equal after the form grows by 200 by 150, the container has
            // widened by 200 and moved down by 150.
            Func<Rectangle> margins = () => new Rectangle(container.Left, form.ClientSize.Width - container.Right, form.ClientSize.Height - container.Bottom, container.Height);
            var before = margins();
            form.Size += new Size(200, 150);
            Assert.Equal(before, margins());

            container.Width = 0;
            // OnPaint is protected, so it is called through reflection, and the test passes if
            // painting at zero width does not throw.
            using (var graphics = form.CreateGraphics())
                typeof(ThemedContainer).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(container, new object[] { new PaintEventArgs(graphics, container.ClientRectangle) });
        }
    }
}
