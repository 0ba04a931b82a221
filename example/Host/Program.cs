// An example host: the menu form that loads the plug-in for one account, shows its form and
// starts, stops and resets it.
using Obsalin;
using System;
using System.Windows.Forms;

public class FrmMenu : Form
{
    private readonly AppPlugin Plugin;

    public FrmMenu()
    {
        Plugin = new AppPlugin(new Account { Code = "IDN", Id = "1", Name = "Example account" }, this);
        Text = Plugin.Name();
        ClientSize = new System.Drawing.Size(700, 480);
        var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 40 };
        // Start returns a Task, which a method group cannot turn into an Action, so a lambda wraps
        // it; the task is dropped, and the click returns while the run goes on.
        AddButton(buttons, "Start", () => Plugin.Start());
        AddButton(buttons, "Stop", Plugin.Stop);
        AddButton(buttons, "Reset count", Plugin.ResetCount);
        var form = Plugin.PluginForm();
        // A form must not be top-level before it can be added to Controls below; otherwise Add
        // throws.
        form.TopLevel = false;
        form.FormBorderStyle = FormBorderStyle.None;
        form.Dock = DockStyle.Fill;
        // Added before the top panel because docking lays out the last-added control first, which
        // leaves this form the space under the buttons.
        Controls.Add(form);
        Controls.Add(buttons);
        form.Show();
    }

    private static void AddButton(Control parent, string text, Action click)
    {
        var button = new Button { Text = text, AutoSize = true };
        button.Click += (s, e) => click();
        parent.Controls.Add(button);
    }

    [STAThread]
    public static void Main()
    {
        Application.EnableVisualStyles();
        Application.Run(new FrmMenu());
    }
}
