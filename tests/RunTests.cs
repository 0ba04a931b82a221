/*
 * Runs whole collecting jobs against the site that StartSite serves from Users, with zero waits,
 * and checks the saved leads, counters, logs and shown form, including a second run, TargetLimit,
 * a refused login, Stop and an unreachable site.
 */
using Obsalin;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TestHelpers;

public class RunTests
{
    private static object User(int id, string name, string phone, string url = null) => new
    {
        id, name, has_phone = phone != null, phone, url = url ?? $"https://site.test/{name}",
    };

    /// <summary>
    /// Users 2 to 5 exercise Start's filters: one has no phone, one has a number starting 857, one
    /// sits under a blocked path, and one has a +62 prefix.
    /// </summary>
    private static readonly object Users = new
    {
        username = "demo",
        password = "secret",
        users = new[]
        {
            User(1, "Ani", "0812-111"),
            User(2, "Budi", null),
            User(3, "Citra", "0857 222"),
            User(4, "Dedi", "0812 999", "https://site.test/blocked/dedi"),
            User(5, "Eka", "+62 813 333"),
            User(6, "Fajar", "0812444"),
        },
    };

    private static AppPlugin NewPlugin(string password = "secret")
    {
        var plugin = new AppPlugin(NewAccount(), null);
        var cfg = plugin.FrmPlugin.Session.Cfg;
        cfg.Username = "demo";
        cfg.Password = password.EncryptRSA("");
        cfg.IntervalListMin = cfg.IntervalListMax = cfg.IntervalNextPageMin = cfg.IntervalNextPageMax = 0;
        cfg.IntervalDetailMin = cfg.IntervalDetailMax = 0;
        return plugin;
    }

    [Fact]
    public void TwoPages_SaveTheLeadsInThePhoneFormat_AndASecondRunUpdatesThem()
    {
        StartSite(Users);
        var plugin = NewPlugin();
        var session = plugin.FrmPlugin.Session;
        session.Cfg.PhoneFormat = "6281298765432";
        session.Cfg.IsSaveOnlyHasPhone = true;
        session.Cfg.FilterPhoneInitial = "812, 813";
        session.Cfg.FilterUrls = "/blocked/;/spam/";
        var form = plugin.PluginForm();
        form.Show();

        RunToEnd(plugin);
        // Users 2 (no phone), 3 (857 is not an allowed initial) and 4 (blocked URL) are ignored;
        // users 1, 5 and 6 are saved with the 62 prefix.
        Assert.Equal(new[] { "1:62812111", "5:62813333", "6:62812444" }, session.Results.Select(l => l.Id + ":" + l.Phone));
        Assert.Equal(new[] { 3, 0, 3 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });
        // The grid fills on a timer tick, so the test waits for it.
        WaitUntil(() => Find<DataGridView>(form, "GridResults").Rows.Count == 3);
        Assert.Equal(3, Find<DataGridView>(form, "GridResults").Rows.Count);
        Assert.Contains("Inserted: 3", Find<Label>(form, "LblCounts").Text);

        session.Cfg.PhoneFormat = "081298765432";
        RunToEnd(plugin);
        // The same ids are found in ListIds, so the leads are replaced in place; the counters
        // carry over, giving 3 updates and 6 ignored.
        Assert.Equal(new[] { "1:0812111", "5:0813333", "6:0812444" }, session.Results.Select(l => l.Id + ":" + l.Phone));
        Assert.Equal(new[] { 3, 3, 6 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });
        form.Close();
    }

    [Fact]
    public void TargetLimit_EndsTheRun()
    {
        StartSite(Users);
        var plugin = NewPlugin();
        plugin.FrmPlugin.Session.TargetLimit = 2;
        RunToEnd(plugin);
        // Expects user 2, who has no phone, to be saved under the default settings.
        Assert.Equal(new[] { "1", "2" }, plugin.FrmPlugin.Session.Results.Select(l => l.Id));
    }

    [Fact]
    public void RefusedLogin_SavesNothing()
    {
        StartSite(Users);
        var plugin = NewPlugin("wrong");
        RunToEnd(plugin);
        Assert.Empty(plugin.FrmPlugin.Session.Results);
        // EnsureSuccessStatusCode's message names the status code, and Start's catch writes it to
        // the log.
        Assert.Contains(plugin.FrmPlugin.Session.Logs, l => l.Message.Contains("401"));
    }

    [Fact]
    public void Stop_EndsTheRunBeforeTargetLimit()
    {
        StartSite(Users);
        var plugin = NewPlugin();
        var session = plugin.FrmPlugin.Session;
        session.Cfg.IntervalDetailMin = session.Cfg.IntervalDetailMax = 1;
        // Not awaited, so the test can act while the run goes on; the one-second detail wait
        // leaves time to stop it.
        plugin.Start();
        WaitUntil(() => session.Results.Count > 0);
        plugin.Stop();
        WaitUntil(() => !session.IsProcessing);
        Assert.False(session.IsProcessing);
        // One lead only: the stop lands in the wait before the second user.
        Assert.Single(session.Results);
    }

    [Fact]
    public void UnreachableSite_EndsTheRun()
    {
        // Nothing is expected to answer there, so the login post fails and the run logs an Error.
        Environment.SetEnvironmentVariable("INDONETWORK_URL", "http://127.0.0.1:1");
        var plugin = NewPlugin();
        RunToEnd(plugin);
        Assert.Empty(plugin.FrmPlugin.Session.Results);
        Assert.Contains(plugin.FrmPlugin.Session.Logs, l => l.Message.StartsWith("Error"));
    }
}
