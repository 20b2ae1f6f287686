using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tijdschrijven.WinformUI.Tests
{
    /// <summary>
    /// Builds the stand-in timesheet service from stubs/, starts it on a free localhost port for the
    /// tests and stops it afterwards.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        /// <summary>
        /// Set once, when the class is first used, by walking up from the test binaries' folder to
        /// the first directory that contains stubs.
        /// </summary>
        public static readonly string Root = FindRoot();
        private static readonly string Project = Path.Combine(Root, "stubs", "TimesheetService");
        private readonly List<Process> _processes = new List<Process>();

        public string Url { get; private set; }

        public StandIn()
        {
            // The build runs before any start, and Run throws if it exits non-zero, so a broken
            // build fails the fixture at this step.
            Run("dotnet", "build \"" + Project + "\" -nologo -v q");
            Url = Start();
        }

        /// <summary>Starts one more stand-in with extra configuration arguments and returns its URL.</summary>
        public string Start(string arguments = "")
        {
            int port = FreePort();
            // dotnet build defaults to the Debug configuration, so this folder must match its
            // net10.0 output or dotnet cannot find the dll.
            string bin = Path.Combine(Project, "bin", "Debug", "net10.0");
            var psi = new ProcessStartInfo("dotnet", "TimesheetService.dll --urls http://localhost:" + port + " " + arguments)
            {
                WorkingDirectory = bin,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            var process = Process.Start(psi);
            // Output and error are redirected and drained by empty handlers so the child's writes
            // never block on a full pipe, and nothing is kept.
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // The process is recorded before polling, so Dispose still kills it if the wait below
            // throws.
            _processes.Add(process);

            string url = "http://localhost:" + port + "/Service.asmx";
            var deadline = DateTime.Now.AddSeconds(60);
            while (true)
            {
                try
                {
                    // Start returns only when TestWebservice(0) returns true; an exception is
                    // retried every 250 ms while the 60-second deadline has not passed and the
                    // process still runs, and after that it propagates out of Start.
                    if (new Service.Service { Url = url }.TestWebservice(0)) return url;
                }
                catch (Exception) when (DateTime.Now < deadline && !process.HasExited)
                {
                    Thread.Sleep(250);
                }
            }
        }

        /// <summary>A localhost URL where no service listens.</summary>
        public static string Unreachable()
        {
            // The port was free when it was checked and its listener is already stopped, so
            // nothing listens there unless another process has bound it since.
            return "http://localhost:" + FreePort() + "/Service.asmx";
        }

        internal static int FreePort()
        {
            // Port 0 lets the OS choose a port, and the listener is stopped at once so the caller
            // can bind that number itself.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public Service.Service Client()
        {
            return new Service.Service { Url = Url };
        }

        public void Dispose()
        {
            foreach (var process in _processes)
            {
                if (!process.HasExited) process.Kill();
                // Each process gets at most five seconds to exit after the kill.
                process.WaitForExit(5000);
            }
        }

        private static void Run(string file, string arguments)
        {
            // Standard streams are not redirected, so the build output goes to the test runner's
            // console.
            var process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false });
            process.WaitForExit();
            if (process.ExitCode != 0) throw new InvalidOperationException(file + " " + arguments + " failed");
        }

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // If no ancestor holds stubs, dir eventually becomes null and dir.FullName throws
            // NullReferenceException.
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
                dir = dir.Parent;
            return dir.FullName;
        }
    }

    /// <summary>
    /// A connection to the stand-in that passes the client's calls on, and drops the connection of
    /// the operations it is given, as a network that fails between two calls does.
    /// </summary>
    public sealed class FlakyNetwork : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _target;
        private readonly string[] _drop;

        public string Url { get; }

        public FlakyNetwork(string target, params string[] drop)
        {
            _target = target;
            _drop = drop;
            int port = StandIn.FreePort();
            _listener.Prefixes.Add("http://localhost:" + port + "/");
            _listener.Start();
            Url = "http://localhost:" + port + "/Service.asmx";
            // One accept is pending at a time; Pass arms the next one as soon as it takes a
            // request, so requests are relayed concurrently.
            _listener.BeginGetContext(Pass, null);
        }

        private void Pass(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = _listener.EndGetContext(result);
                _listener.BeginGetContext(Pass, null);
            }
            catch (Exception) when (!_listener.IsListening)
            {
                // Dispose closes the listener, which makes EndGetContext throw, and this filter
                // lets Pass end quietly; the same exception while still listening propagates.
                return;
            }
            string action = context.Request.Headers["SOAPAction"] ?? "";
            // The header is usually quoted: "\"urn:x/Save\"" trims to urn:x/Save, which drops for
            // operation Save but not for SaveAll. A missing header becomes an empty string, which
            // matches no operation.
            if (_drop.Any(operation => action.Trim('"').EndsWith("/" + operation)))
            {
                // Abort resets the connection without any response, so the client sees a transport
                // failure, not a SOAP fault.
                context.Response.Abort();
                return;
            }
            // Every request goes to _target whatever path the client used, and only the method,
            // content type, SOAPAction and body are carried over.
            var request = (HttpWebRequest)WebRequest.Create(_target);
            request.Method = context.Request.HttpMethod;
            request.ContentType = context.Request.ContentType;
            request.Headers["SOAPAction"] = action;
            using (var body = request.GetRequestStream()) context.Request.InputStream.CopyTo(body);
            HttpWebResponse response;
            try { response = (HttpWebResponse)request.GetResponse(); }
            catch (WebException ex) when (ex.Response != null) { response = (HttpWebResponse)ex.Response; }
            using (response)
            {
                context.Response.StatusCode = (int)response.StatusCode;
                context.Response.ContentType = response.ContentType;
                response.GetResponseStream().CopyTo(context.Response.OutputStream);
            }
            context.Response.Close();
        }

        public void Dispose()
        {
            // Closing the listener also completes the pending accept, which Pass then ends through
            // its exception filter.
            _listener.Close();
        }
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandIn> { }
}
