/*
 * Checks the shape of AppPlugin's name and its counter reset, and that settings saved from the
 * template form's dialog are read back by a new plug-in for the same account.
 */
using Obsalin;
using System.Windows.Forms;
using Xunit;
using static TestHelpers;

public class PluginTests
{
    [Fact]
    public void Name_JoinsCodeAndIdWithTheSeparator()
    {
        var account = NewAccount();
        string name = new AppPlugin(account, null).Name();
        Assert.StartsWith(account.Code, name);
        Assert.EndsWith(account.Id, name);
        // The length check fixes the separator at exactly one character.
        Assert.Equal(account.Code.Length + 1 + account.Id.Length, name.Length);
    }

    [Fact]
    public void ResetCount_ZeroesTheCounts()
    {
        var plugin = new AppPlugin(NewAccount(), null);
        var session = plugin.FrmPlugin.Session;
        session.JmlInsert = 3;
        session.JmlUpdate = 2;
        session.JmlIgnored = 1;
        var before = session.LastUpdate;
        // Lets the clock move on, so the LastUpdate set by the reset is strictly later.
        System.Threading.Thread.Sleep(20);
        plugin.ResetCount();
        Assert.Equal(new[] { 0, 0, 0 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });
        Assert.True(session.LastUpdate > before);
    }

    [Fact]
    public void SettingsSavedThroughTheTemplateForm_AreLoadedByANewPluginForTheAccount()
    {
        var account = NewAccount();
        var form = new AppPlugin(account, null).PluginForm();
        form.Show();
        // Arranged before the click, because BtnSettings opens the dialog with ShowDialog and the
        // click returns only after the dialog closes.
        WhenSettingsOpen(dialog =>
        {
            Find<TextBox>(dialog, "Username").Text = "saved-user";
            Find<TextBox>(dialog, "IntervalListMax").Text = "9";
            Find<Button>(dialog, "btnOK").PerformClick();
        });
        Find<Button>(form, "BtnSettings").PerformClick();
        form.Close();

        // A new plug-in rereads the account's file, so this checks the round trip through disk.
        var cfg = new AppPlugin(account, null).FrmPlugin.Session.Cfg;
        Assert.Equal("saved-user", cfg.Username);
        Assert.Equal(9, cfg.IntervalListMax);
    }
}
