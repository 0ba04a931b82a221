/*
 * Collects one account's leads from the site over HTTP and keeps the results, counters and log in
 * an AppSession that the shown form reads. The constructor loads the account's JSON settings into
 * the session. Start logs in, walks the search pages, fetches each user, filters by blocked URL
 * and by phone, and hands the leads to Save, which inserts or replaces them by id. Each step is
 * logged through AddLog. Disposing the form sets IsStopScroll, which Start checks at each page and
 * after each wait.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>
    /// The working form of one account: it is never shown, holds the run's session and collects the
    /// leads. Closing it (AppPlugin.Stop) ends a run.
    /// </summary>
    public class FrmAlioLt : Form
    {
        public readonly Account Account;
        public readonly AppSession Session;
        /// <summary>
        /// One client serves the form's whole life; its default handler keeps cookies, so a session
        /// set by /login goes with the later requests.
        /// </summary>
        private readonly HttpClient Http = new HttpClient();
        private readonly Random Rnd = new Random();

        public FrmAlioLt(Account account, dynamic frmMenu)
        {
            Account = account;
            // Account must be set first because CfgFile uses it; a missing file gives default
            // settings, and a file that is not valid JSON throws here.
            var cfg = File.Exists(CfgFile) ? JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(CfgFile)) : new AppSettings();
            Session = new AppSession(account.Code, account.Name, cfg);
            Disposed += (s, e) => Session.IsStopScroll = true;
        }

        /// <summary>
        /// The account's settings, a JSON file beside the program.
        /// </summary>
        public string CfgFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, $"{Account.Code}_{Account.Id}.json");

        /// <summary>
        /// The site's address; the environment variable INDONETWORK_URL points the runs elsewhere.
        /// </summary>
        private static string SiteUrl => Environment.GetEnvironmentVariable("INDONETWORK_URL") ?? "https://www.indonetwork.co.id";

        /// <summary>
        /// Results and ListIds are kept, so a later run updates leads already saved; moving
        /// LastUpdate makes the template redraw.
        /// </summary>
        public void ResetCount()
        {
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
            Session.LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// One collecting run: login when a username is set, then the search pages from page 1 and each
        /// user's details, until TargetLimit leads are saved, a page is empty, the form is closed or a
        /// request fails.
        /// </summary>
        public async Task Start()
        {
            if (Session.IsProcessing) return;
            Session.IsProcessing = true;
            // Cleared because a run that reached TargetLimit leaves the flag set, which would end
            // the next run's loop at once.
            Session.IsStopScroll = false;
            var cfg = Session.Cfg;
            int saved = 0;
            try
            {
                if (cfg.Username != "")
                {
                    AddLog("Login " + cfg.Username);
                    // The settings keep the password encrypted; an empty stored value posts an
                    // empty password.
                    string password = string.IsNullOrEmpty(cfg.Password) ? "" : cfg.Password.DecryptRSA("");
                    var form = new Dictionary<string, string> { ["username"] = cfg.Username, ["password"] = password };
                    (await Http.PostAsync(SiteUrl + "/login", new FormUrlEncodedContent(form))).EnsureSuccessStatusCode();
                }
                // Empty parts are dropped because every URL contains the empty string, so a
                // trailing ';' would otherwise block every target.
                string[] blockedUrls = cfg.FilterUrls.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                // '812, 813' gives 812 and 813; with no initials, every number is kept.
                string[] initials = cfg.FilterPhoneInitial.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray();
                for (Session.Page = 1; !Session.IsStopScroll; Session.Page++)
                {
                    // Page 1 waits only the list interval; every later page first waits the
                    // next-page interval as well.
                    if (Session.Page > 1) await Wait(cfg.IntervalNextPageMin, cfg.IntervalNextPageMax);
                    await Wait(cfg.IntervalListMin, cfg.IntervalListMax);
                    if (Session.IsStopScroll) break;
                    AddLog("Page " + Session.Page);
                    Session.Targets = JsonConvert.DeserializeObject<List<LeadTarget>>(await Get(
                        $"/search?keyword={Uri.EscapeDataString(Session.SearchKeyword)}&category={Uri.EscapeDataString(Session.Category)}&page={Session.Page}"));
                    if (Session.Targets.Count == 0) break;
                    foreach (var target in Session.Targets)
                    {
                        if (blockedUrls.Any(target.Url.Contains))
                        {
                            Session.JmlIgnored++;
                            AddLog("Blocked " + target.Url);
                            continue;
                        }
                        await Wait(cfg.IntervalDetailMin, cfg.IntervalDetailMax);
                        if (Session.IsStopScroll) break;
                        var data = JsonConvert.DeserializeObject<IndonetworkUser>(await Get("/users/" + target.Id)).data;
                        string number = PhoneNumber(data);
                        // A lead with no number is ignored only if IsSaveOnlyHasPhone is set. A
                        // lead with a number is ignored when initials are set and none of them
                        // starts it: with 812 and 813, 857222 is ignored and 812111 is kept.
                        if (number == "" ? cfg.IsSaveOnlyHasPhone : initials.Length > 0 && !initials.Any(number.StartsWith))
                        {
                            Session.JmlIgnored++;
                            AddLog("Ignored " + data.name);
                            continue;
                        }
                        // Only the leading digits of the format count: 812111 with format
                        // 6281298765432 becomes 62812111, and with format 081298765432 it becomes
                        // 0812111.
                        string phone = number == "" ? "" : cfg.PhoneFormat.StartsWith("62") ? "62" + number : cfg.PhoneFormat.StartsWith("0") ? "0" + number : number;
                        Save(new Lead { Id = target.Id, Name = data.name, Phone = phone, Url = target.Url });
                        // Counts this run's saves, updates included; at the limit the flag is set
                        // and the next check ends the run.
                        if (++saved >= Session.TargetLimit) Session.IsStopScroll = true;
                    }
                }
            }
            catch (Exception ex)
            {
                App.Debug(ex.Message, "FrmAlioLt.Start");
                AddLog("Error: " + ex.Message);
            }
            finally
            {
                Session.IsProcessing = false;
                AddLog($"Done, {saved} saved");
            }
        }

        /// <summary>
        /// The phone's digits less a leading 62 or 0; empty when the user shows no phone.
        /// </summary>
        private static string PhoneNumber(IndonetworkUserData data)
        {
            if (!data.has_phone || string.IsNullOrEmpty(data.phone)) return "";
            // '+62 813 333' gives the digits 62813333 and then 813333; only one prefix is cut, so
            // 620812 gives 0812.
            string digits = new string(data.phone.Where(char.IsDigit).ToArray());
            return digits.StartsWith("62") ? digits.Substring(2) : digits.StartsWith("0") ? digits.Substring(1) : digits;
        }

        private void Save(Lead lead)
        {
            // Each id in ListIds has exactly one lead in Results, and the FindIndex below relies
            // on that.
            if (Session.ListIds.Contains(lead.Id))
            {
                Session.Results[Session.Results.FindIndex(r => r.Id == lead.Id)] = lead;
                Session.JmlUpdate++;
            }
            else
            {
                Session.Results.Add(lead);
                Session.ListIds.Add(lead.Id);
                Session.JmlInsert++;
            }
            AddLog($"Saved {lead.Name} {lead.Phone}");
        }

        private void AddLog(string message)
        {
            Session.LastProcess = message;
            Session.Logs.Add(new Log { Time = DateTime.Now, Message = message });
            Session.SetData(Session.Results, Session.Logs);
        }

        private async Task<string> Get(string path)
        {
            var response = await Http.GetAsync(SiteUrl + path);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Waits a random whole number of seconds from min to max.
        /// </summary>
        private Task Wait(int min, int max)
        {
            // Next excludes its upper bound, hence max + 1: a range of 2 to 5 gives 2, 3, 4 or 5
            // seconds, and 0 to 0 gives no wait.
            return Task.Delay(Rnd.Next(min, max + 1) * 1000);
        }
    }
}
