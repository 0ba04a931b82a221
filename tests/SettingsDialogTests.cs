/*
 * Tests the settings dialog on a session that has a username, an encrypted password, a list
 * interval and a URL filter. It checks that the fields are filled from the settings and written
 * back on OK, that Reset Default restores AppSettings defaults, how the phone-initial field and
 * hint behave, and that a bad interval shows an error, keeps the dialog open and, after Cancel,
 * leaves the settings and the file as they were.
 */
using Newtonsoft.Json;
using Obsalin;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TestHelpers;

public class SettingsDialogTests
{
    private static AppSession NewSession() => new AppSession("T", "Test", new AppSettings
    {
        Username = "bob",
        Password = "old secret".EncryptRSA(""),
        IntervalListMin = 2,
        FilterUrls = "spam",
    });

    [Fact]
    public void SetCfgFillsTheFields_AndOkWritesThemBack()
    {
        var session = NewSession();
        using (var dialog = new FrmIndonetworkCoIdSetting(session))
        {
            dialog.Show();
            Assert.Equal("bob", Find<TextBox>(dialog, "Username").Text);
            // The field shows the password decrypted.
            Assert.Equal("old secret", Find<TextBox>(dialog, "Password").Text);
            Assert.Equal("2", Find<TextBox>(dialog, "IntervalListMin").Text);
            Assert.Equal("spam", Find<TextBox>(dialog, "FilterUrls").Text);

            Find<TextBox>(dialog, "Password").Text = "new secret";
            // An emptied interval field is expected to come back as 3005.
            Find<TextBox>(dialog, "IntervalDetailMax").Text = "";
            // The trailing ';' is expected to be dropped on OK.
            Find<TextBox>(dialog, "FilterUrls").Text = "spam;ads;";
            Find<CheckBox>(dialog, "IsSaveOnlyHasPhone").Checked = true;
            Find<Button>(dialog, "btnOK").PerformClick();
        }
        // The new password is stored encrypted: it differs from the plain text, yet decrypting
        // gives it back.
        Assert.NotEqual("new secret", session.Cfg.Password);
        Assert.Equal("new secret", session.Cfg.Password.DecryptRSA(""));
        Assert.Equal(3005, session.Cfg.IntervalDetailMax);
        // A field left alone keeps its value.
        Assert.Equal(2, session.Cfg.IntervalListMin);
        Assert.Equal("spam;ads", session.Cfg.FilterUrls);
        Assert.True(session.Cfg.IsSaveOnlyHasPhone);
    }

    [Fact]
    public void ResetDefault_PutsTheDefaultsBack()
    {
        var defaults = new AppSettings();
        using (var dialog = new FrmIndonetworkCoIdSetting(NewSession()))
        {
            dialog.Show();
            // Only the fields are checked here; Cfg itself is not compared after the reset.
            Find<Button>(dialog, "BtnReset").PerformClick();
            Assert.Equal(defaults.Username, Find<TextBox>(dialog, "Username").Text);
            Assert.Equal(defaults.IntervalListMin.ToString(), Find<TextBox>(dialog, "IntervalListMin").Text);
            Assert.Equal(defaults.FilterUrls, Find<TextBox>(dialog, "FilterUrls").Text);
        }
    }

    [Fact]
    public void PhoneInitialHint_ListsEachInitialAndDropsUnderscores()
    {
        var session = NewSession();
        using (var dialog = new FrmIndonetworkCoIdSetting(session))
        {
            dialog.Show();
            Find<ComboBox>(dialog, "PhoneFormat").SelectedIndex = 0;
            Find<TextBox>(dialog, "FilterPhoneInitial").Text = "81_2,857";
            // With the first phone format selected, underscores typed into the initials are
            // removed, and the hint shows each initial followed by two underscores.
            Assert.Equal("812,857", Find<TextBox>(dialog, "FilterPhoneInitial").Text);
            Assert.Equal("812__, 857__, " + CT.Current.PhoneInitial, Find<Label>(dialog, "FilterPhoneInitialInfo").Text);
        }
    }

    [Fact]
    public void BadIntervalShowsAnErrorAndKeepsTheDialog_AndCancelLeavesTheSettingsAsTheyWere()
    {
        var plugin = new AppPlugin(NewAccount(), null);
        var form = plugin.PluginForm();
        var session = plugin.FrmPlugin.Session;
        string before = JsonConvert.SerializeObject(session.Cfg);
        bool errorShown = false, openAfterError = false;
        // OK does not return while the error box is open, so this timer, started just before OK,
        // finds the form that is neither the template nor a settings dialog, records it and closes
        // it.
        var closeBox = new Timer { Interval = 100 };
        closeBox.Tick += (s, e) =>
        {
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && !(f is FrmIndonetworkCoIdSetting));
            if (box == null) return;
            closeBox.Stop();
            errorShown = true;
            box.Close();
        };
        WhenSettingsOpen(dialog =>
        {
            Find<TextBox>(dialog, "Username").Text = "changed";
            Find<CheckBox>(dialog, "IsSaveOnlyHasPhone").Checked = true;
            Find<ComboBox>(dialog, "PhoneFormat").SelectedIndex = 0;
            Find<TextBox>(dialog, "IntervalListMin").Text = "abc";
            closeBox.Start();
            Find<Button>(dialog, "btnOK").PerformClick();
            // Still visible after OK means the bad interval kept the dialog open.
            openAfterError = dialog.Visible;
            // The edits made before the failed OK must not reach Cfg once Cancel closes the
            // dialog.
            Find<Button>(dialog, "btnCancel").PerformClick();
        });
        form.Show();
        Find<Button>(form, "BtnSettings").PerformClick();
        form.Close();

        Assert.True(errorShown);
        Assert.True(openAfterError);
        // Compared as JSON so that every setting is checked at once; the file is written only when
        // the dialog returns OK.
        Assert.Equal(before, JsonConvert.SerializeObject(session.Cfg));
        Assert.False(File.Exists(plugin.FrmPlugin.CfgFile));
    }
}
