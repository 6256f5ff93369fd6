/*
 * These xUnit tests run the launcher on built assemblies from the test output folder and compare
 * what gets printed. Launch swaps Console.In for a reader that prints a marker instead of
 * blocking, and Printed swaps Console.Out for a StringWriter; both restore the originals
 * afterwards. ContextProbe keeps the shared context in a static field, so a test can query
 * registrations after Main returns. Parallel runs are off because tests change these process-wide
 * streams and that static.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ComponentATest;
using ComponentInterfaceTest;
using DesktopTest.UI;
using Pridatra.AddIn;
using Pridatra.AddIn.Common;
using Pridatra.AddIn.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelveDor.Tests
{
    public class JobTests
    {
        [Fact]
        public void SimpleAddInStartsThenStopsAfterTheInputLine()
        {
            Assert.Equal("SimpleAddIn started.\n<input line>\nSimpleAddIn stoped.\n", Launch("AddInTest.dll"));
        }

        [Fact]
        public void AddInsStopInReverseOrder()
        {
            // The expected order follows the launcher's sort rather than the argument order, and
            // stopping reverses it.
            Assert.Equal("SimpleAddIn started.\nContextProbe started.\n<input line>\nContextProbe stopped.\nSimpleAddIn stoped.\n",
                Launch("VelveDor.Tests.dll", "AddInTest.dll"));
        }

        [Fact]
        public void ComponentAPrintsA()
        {
            Assert.Equal("A\n", Printed(() => ((IServiceTest)new ComponentA()).Execute("ignored")));
        }

        [Fact]
        public void ComponentTestAddInRegistersItsComponent()
        {
            // ContextProbe is started here only so that it captures the context.
            Launch("ComponentTest.dll", "VelveDor.Tests.dll");
            IBundleContext context = ContextProbe.Context;
            Assert.IsType<ComponentTest.ComponentTest>(context.GetService(context.GetServiceReference(typeof(ComponentTest.ComponentTest).FullName)));
            // An unregistered name must give a null reference, not throw.
            Assert.Null(context.GetServiceReference("ComponentTest.Unregistered"));
        }

        [Fact]
        public void ServiceClientSaysHelloWhenNamedBeforeServiceTest()
        {
            // Contains is used because only the greeting line is checked.
            Assert.Contains("Say hello:Hello\n", Launch("ServiceClientTest.dll", "ServiceTest.dll"));
        }

        [Fact]
        public void ServiceClientAlonePrintsNothing()
        {
            // Without ServiceTest loaded, only the input marker is printed.
            Assert.Equal("<input line>\n", Launch("ServiceClientTest.dll"));
        }

        [Fact]
        public void DesktopFormShowsTestConsoleClicksThroughItsWriter()
        {
            TextWriter output = Console.Out;
            TextReader input = Console.In;
            // A blank line lets the launcher's ReadLine return at once.
            Console.SetIn(new StringReader("\n"));
            try
            {
                Launcher.Main(new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DesktopTest.dll") });
                // Waits up to ten seconds for the add-in's form to open.
                Assert.True(SpinWait.SpinUntil(() => Application.OpenForms.Count == 1, 10000));
                DesktopForm form = (DesktopForm)Application.OpenForms[0];
                // The add-in must have replaced Console.Out with its own writer.
                Assert.NotSame(output, Console.Out);
                // Recorder wraps that writer, so the click's output is captured here and still
                // reaches the add-in's writer.
                Recorder recorder = new Recorder(Console.Out);
                Console.SetOut(recorder);
                // BeginInvoke queues the click on the form's thread without waiting, since the
                // click opens a second form that stays open until it is closed below.
                form.BeginInvoke((MethodInvoker)(() => ((Button)form.Controls["btnTestConsole"]).PerformClick()));
                Assert.True(SpinWait.SpinUntil(() => Application.OpenForms.Count == 2, 10000));
                Form messageBox = Application.OpenForms[1];
                // The message box is closed before the form, each through Invoke on its own
                // thread.
                messageBox.Invoke((MethodInvoker)messageBox.Close);
                form.Invoke((MethodInvoker)form.Close);
                // Only WriteLine(string) is recorded, so this expects exactly one such line from
                // the click.
                Assert.Equal("System.Windows.Forms.Button, Text: Test Console\n", recorder.ToString());
            }
            finally
            {
                Console.SetIn(input);
                Console.SetOut(output);
            }
        }

        // Runs the launcher on assembly files of this folder; returns what it printed, with "<input line>" where it read its line.
        private static string Launch(params string[] files)
        {
            TextReader input = Console.In;
            Console.SetIn(new InputLine());
            try
            {
                // Paths are made absolute against the output folder before the launcher loads
                // them.
                return Printed(() => Launcher.Main(files.Select(file => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file)).ToArray()));
            }
            finally
            {
                Console.SetIn(input);
            }
        }

        private static string Printed(Action action)
        {
            TextWriter output = Console.Out;
            StringWriter printed = new StringWriter();
            Console.SetOut(printed);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(output);
            }
            // Line endings are normalised to \n, so the expected strings hold on every platform.
            return printed.ToString().Replace(Environment.NewLine, "\n");
        }

        private class InputLine : TextReader
        {
            /// <summary>
            /// The marker goes to the Console.Out that Printed redirected, so it appears in order
            /// with the add-ins' output; the empty string ends the launcher's wait.
            /// </summary>
            public override string ReadLine()
            {
                Console.WriteLine("<input line>");
                return "";
            }
        }

        // Keeps each line written and hands it on.
        private class Recorder : StringWriter
        {
            private readonly TextWriter next;

            public Recorder(TextWriter next)
            {
                this.next = next;
            }

            /// <summary>
            /// Only this overload is passed on to next; other writes stay in the recorder alone.
            /// </summary>
            public override void WriteLine(string value)
            {
                base.WriteLine(value);
                next.WriteLine(value);
            }
        }
    }

    // An add-in that keeps the context it is started with and says when it starts and stops.
    public class ContextProbe : AddInBase
    {
        /// <summary>
        /// This is static so a test can read it after Main returns; each start overwrites it.
        /// </summary>
        public static IBundleContext Context;

        public override void Start(IBundleContext context)
        {
            Context = context;
            Console.WriteLine("ContextProbe started.");
        }

        public override void Stop(IBundleContext context)
        {
            Console.WriteLine("ContextProbe stopped.");
        }
    }
}
