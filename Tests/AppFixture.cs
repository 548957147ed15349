using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Configuration;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts the server stand-in on a free port, points the app's settings at it and gives each test class a fresh local database.
    /// </summary>
    public sealed class AppFixture : IDisposable
    {
        private readonly Process server;

        public AppFixture()
        {
            int port = FreePort();
            server = StartServer(port, "");
            SetAppSetting("ApiUrl", "http://127.0.0.1:" + port + "/");
            ResetLocalDatabase();
            Sunny.UI.UIMessages.AutoAnswer = true;
            // Mono's file dialogs open on these folders and stop with a message box where they are missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop, Environment.SpecialFolderOption.DoNotVerify));
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures, Environment.SpecialFolderOption.DoNotVerify));
        }

        /// <summary>The built server stand-in; its seed.json is beside it.</summary>
        public static string ServerDll
        {
            get
            {
                string root = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(root, "stubs", "ApiServer")))
                {
                    root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
                }
                return Directory.GetFiles(Path.Combine(root, "stubs", "ApiServer", "bin"), "ApiServer.dll", SearchOption.AllDirectories)[0];
            }
        }

        /// <summary>Starts the server stand-in on the port, with more arguments (e.g. --seed=file), and waits until it listens.</summary>
        public static Process StartServer(int port, string args)
        {
            string dll = ServerDll;
            var p = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + port + " " + args) { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = Path.GetDirectoryName(dll) });
            p.BeginOutputReadLine();
            for (int i = 0; i < 100 && !Listening(port); i++)
            {
                Thread.Sleep(200);
            }
            return p;
        }

        public static void ResetLocalDatabase()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ConnStringAccess"]));
        }

        /// <summary>
        /// Mono reads the configuration file once per process, so the loaded appSettings section itself is changed.
        /// </summary>
        public static void SetAppSetting(string key, string value)
        {
            object system = typeof(ConfigurationManager).GetProperty("ConfigurationSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var loaded = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(system);
            loaded.AppSettings.Settings[key].Value = value;
        }

        private static bool Listening(int port)
        {
            try
            {
                using (new TcpClient("127.0.0.1", port))
                {
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            if (!server.HasExited)
            {
                server.Kill();
            }
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }

    /// <summary>
    /// Reaches the controls and handlers of the program's forms, which the designer keeps private.
    /// </summary>
    public static class Ui
    {
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void Call(object form, string method, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            m.Invoke(form, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args);
        }
    }
}
