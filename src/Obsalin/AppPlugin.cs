/*
 * Binds one account to its two forms; the working form is built first because the template form
 * takes it, and start, stop and reset all go to the working form.
 */
using System.Threading.Tasks;

namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {

        public readonly Account Account;
        public readonly FrmAlioLt FrmPlugin;
        public readonly FrmTemplate FrmTemplate;

        public AppPlugin(Account account, dynamic frmMenu)
        {
            this.Account = account;
            this.FrmPlugin = new FrmAlioLt(account, frmMenu);
            this.FrmTemplate = new FrmTemplate(account, frmMenu, this.FrmPlugin);
        }

        public string Name()
        {
            // The separator between code and id comes from SERT, which answers because this call
            // comes from its own assembly.
            return this.Account.Code + Module1.SERT("⥷", 494348630) + this.Account.Id;
        }

        public FrmTemplate PluginForm()
        {
            return this.FrmTemplate;
        }

        public void Stop()
        {
            this.FrmPlugin.Close();
        }

        public void ResetCount()
        {
            this.FrmPlugin.ResetCount();
        }

        public async Task Start()
        {
            this.FrmPlugin.Start();
        }
    }
}
