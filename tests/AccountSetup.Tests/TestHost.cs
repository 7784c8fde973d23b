using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AccountSetup.Tests
{
    /// <summary>
    /// What the tests put around the program: its registry, its download server, and a user.
    /// </summary>
    internal static class TestHost
    {
        public static readonly string Address = ConfigurationManager.AppSettings["DownloadServer"];

        static TestHost()
        {
            // Mono keeps HKEY_LOCAL_MACHINE in this folder from the first registry access on.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "AccountSetup.Tests.registry"));
        }

        /// <summary>
        /// Leaves in the registry only the editions given and, when not null, the runtime's Release.
        /// </summary>
        public static void SetRegistry(bool accounting32, bool accounting64, int? release)
        {
            Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE", false);
            if (accounting32)
            {
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\WOW6432Node\TelroNex\Accounting 2.0").Close();
            }
            if (accounting64)
            {
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\TelroNex\Accounting 2.0").Close();
            }
            if (release != null)
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full"))
                {
                    key.SetValue("Release", release.Value);
                }
            }
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the program as Program.Main does, on a thread of its own, and waits for it to end.
        /// Each step acts on the next window that the program shows, once its message loop is idle.
        /// </summary>
        public static void RunProgram(params Action<Form>[] steps)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                int next = 0;
                Form handled = null;
                EventHandler onIdle = (sender, e) =>
                {
                    Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                    if (next == steps.Length || form == null || form == handled)
                    {
                        return;
                    }
                    handled = form;
                    try
                    {
                        steps[next++](form);
                    }
                    catch (Exception e2)
                    {
                        failure = e2;
                        Application.Exit();
                    }
                };
                Application.Idle += onIdle;
                try
                {
                    new AccountSetup();
                }
                finally
                {
                    Application.Idle -= onIdle;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the program did not end");
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>
        /// Takes the lines of the stand-in installer's log in the temp folder, where FormDownloading
        /// saves and runs the installers, and empties it; no lines when none ran.
        /// </summary>
        public static string[] TakeInstallerLog()
        {
            string log = Path.Combine(Path.GetTempPath(), "installer.log");
            string[] lines = File.Exists(log) ? File.ReadAllLines(log) : new string[0];
            File.Delete(log);
            return lines;
        }

        /// <summary>
        /// The stand-in installer's bytes, served under each installer name.
        /// </summary>
        public static TestServer ServeInstallers()
        {
            byte[] installer = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StandInInstaller.exe"));
            return new TestServer(new[] { "NDP46-KB3045557-x86-x64-AllOS-ENU.exe", "TelroNexAccounting2_32bit.exe", "TelroNexAccounting2_64bit.exe" }
                .ToDictionary(name => name, name => installer));
        }
    }

    /// <summary>
    /// A download server on the App.config address that serves files from memory, honouring
    /// "Range: bytes=N-" unless told to ignore it; any other path is a 404.
    /// </summary>
    internal sealed class TestServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, byte[]> files;
        private readonly bool honourRange;

        public TestServer(Dictionary<string, byte[]> files, bool honourRange = true)
        {
            this.files = files;
            this.honourRange = honourRange;
            listener.Prefixes.Add(TestHost.Address);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    byte[] body;
                    if (!files.TryGetValue(context.Request.Url.AbsolutePath.TrimStart('/'), out body))
                    {
                        context.Response.StatusCode = 404;
                        context.Response.Close();
                        continue;
                    }
                    string range = honourRange ? context.Request.Headers["Range"] : null;
                    int start = range == null ? 0 : int.Parse(range.Substring("bytes=".Length).TrimEnd('-'));
                    context.Response.StatusCode = range == null ? 200 : 206;
                    context.Response.ContentLength64 = body.Length - start;
                    context.Response.OutputStream.Write(body, start, body.Length - start);
                    context.Response.Close();
                }
            }
            catch (Exception)
            {
                // The listener was closed.
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
