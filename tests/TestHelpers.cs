using Newtonsoft.Json;
using Obsalin;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class TestHelpers
{
    public static Account NewAccount() => new Account { Code = "T", Id = Guid.NewGuid().ToString("N"), Name = "Test" };

    public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

    /// <summary>
    /// Starts the stand-in site on a free port with the given data and points the plug-in at it.
    /// </summary>
    public static void StartSite(object data)
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, JsonConvert.SerializeObject(data));
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        new Thread(() => Program.Main(new[] { port.ToString(), file })) { IsBackground = true }.Start();
        Environment.SetEnvironmentVariable("INDONETWORK_URL", $"http://127.0.0.1:{port}");
        for (int i = 0; i < 100; i++)
        {
            try { new TcpClient("127.0.0.1", port).Close(); return; }
            catch (SocketException) { Thread.Sleep(50); }
        }
    }

    /// <summary>
    /// Pumps the test thread's messages, where the run goes on as on the host's UI thread, until the
    /// condition holds or 30 seconds have passed.
    /// </summary>
    public static void WaitUntil(Func<bool> condition)
    {
        for (int i = 0; i < 1500 && !condition(); i++)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    /// <summary>
    /// Starts a run through the plug-in and waits until it has ended.
    /// </summary>
    public static void RunToEnd(AppPlugin plugin)
    {
        plugin.Start();
        WaitUntil(() => !plugin.FrmPlugin.Session.IsProcessing);
        Assert.False(plugin.FrmPlugin.Session.IsProcessing);
    }

    /// <summary>
    /// Acts on the settings dialog once it is open, from a timer on the test thread.
    /// </summary>
    public static void WhenSettingsOpen(Action<FrmIndonetworkCoIdSetting> act)
    {
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            var dialog = Application.OpenForms.OfType<FrmIndonetworkCoIdSetting>().FirstOrDefault();
            if (dialog == null) return;
            timer.Stop();
            act(dialog);
        };
        timer.Start();
    }
}
