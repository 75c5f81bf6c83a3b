/*
 * Checks the static WPPHelperX helpers against a WebView2 page that plays only the window.FMARK
 * functions each test needs. Page creates the view and defines rec and FMARK. The test then calls
 * a helper and checks what it returns, what it passed to the page, or both. Calls reads back the
 * arguments that rec and the played functions pushed. Every body runs on the shared UI thread
 * through Ui.Run, where the WebView2 control is created.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.WinForms;
using Models;
using Newtonsoft.Json.Linq;
using WAPIHelper;
using WASender.Models;
using Xunit;

namespace Tests.WAPI
{
    /// <summary>WPPHelperX on the browser stand-in; each test plays WhatsApp Web by defining window.FMARK.</summary>
    public class WPPHelperXTests
    {
        // rec(name, answer) makes a page function that records its arguments in window.calls and answers.
        private const string Recorder = "window.calls = []; function rec(name, answer) { return function () { calls.push([name].concat([].slice.call(arguments))); return answer; }; }";

        /// <summary>
        /// The recorder runs in the same script before FMARK is assigned, so rec already exists
        /// when the FMARK literal is evaluated.
        /// </summary>
        private static async Task<WebView2> Page(string fmark)
        {
            var webView = new WebView2();
            webView.CreateControl();
            await webView.EnsureCoreWebView2Async();
            await webView.ExecuteScriptAsync(Recorder + " window.FMARK = " + fmark + ";");
            return webView;
        }

        /// <summary>
        /// ExecuteScriptAsync returns the value as JSON. Each entry made by rec is [name, arg1,
        /// arg2, ...].
        /// </summary>
        private static async Task<JArray> Calls(WebView2 webView) => JArray.Parse(await webView.ExecuteScriptAsync("calls"));

        [Fact]
        public void Startcall_sends_the_number_and_returns_the_call_id_the_page_resolves()
        {
            Ui.Run(async () =>
            {
                var webView = await Page("{ callOffer: function (cid) { calls.push(cid); return Promise.resolve({ id: 'call-' + cid.length }); } }");

                Assert.Equal("call-18", await WPPHelperX.Startcall(webView, "5511987654321"));
                Assert.Equal("5511987654321@c.us", (string)(await Calls(webView))[0]);
            });
        }

        [Fact]
        public void getMyGroups_reads_id_and_name_from_either_field_and_skips_groups_without_id()
        {
            Ui.Run(async () =>
            {
                var longName = new string('x', 120);
                // There are four groups: one with id and formattedTitle as well as name, one keyed
                // by __x_id with a 120-character name, one with no id, and one with an id only.
                var webView = await Page("{ getAllGroups: function () { return [" +
                    "{ id: { _serialized: '1@g.us' }, formattedTitle: 'Família', name: 'ignored' }," +
                    "{ __x_id: { _serialized: '2@g.us' }, name: '" + longName + "' }," +
                    "{ name: 'no id' }," +
                    "{ id: { _serialized: '3@g.us' } }]; } }");

                var groups = await WPPHelperX.getMyGroups(webView);

                // The group without any id is dropped.
                Assert.Equal(new[] { "1@g.us", "2@g.us", "3@g.us" }, groups.Select(g => g.GroupId));
                // formattedTitle wins over name, a long name is cut to its first 100 characters,
                // and a group with no name takes its id.
                Assert.Equal(new[] { "Família", longName.Substring(0, 100), "3@g.us" }, groups.Select(g => g.GroupName));
            });
        }

        [Fact]
        public void Message_text_reaches_the_page_as_written()
        {
            // The text mixes quotes, an apostrophe, a backslash, a newline and a closing script
            // tag. Each of these must survive being placed into page script.
            const string text = "Olá \"amigo\", it's C:\\pasta\n</script> I await your reply";
            Ui.Run(async () =>
            {
                var webView = await Page("{ sendTextMessage: rec('text', Promise.resolve(true)), sendCreatePollMessage: rec('poll', Promise.resolve(true)) }");

                await WPPHelperX.sendTextMessageWithPreview(webView, "5511987654321", text);
                WPPHelperX.sendTextMessage(webView, "5511987654321", text);
                await WPPHelperX.SendEnquete(webView, new MesageModel
                {
                    enquetes = new List<EnqueteModel> { new EnqueteModel { pollname = text, linhas = new List<EnqueteLinha> { new EnqueteLinha { opcao = text } } } }
                }, "5511987654321");
                WPPHelperX.sendTextMessageWithPreviewMention(webView, "120363@g.us", text, new List<string> { "5511911112222@c.us" }, isGroup: true);

                var calls = await Calls(webView);
                // Index 2 of every recorded call is the text argument; for the poll it is the poll
                // name.
                Assert.Equal(new[] { text, text, text, text }, calls.Select(c => (string)c[2]));
                // The poll's fourth argument holds the option texts.
                Assert.Equal(text, (string)calls[2][3][0]);
                // The group mention passes an options object whose mentionedList holds the
                // mentioned ids.
                Assert.Equal("5511911112222@c.us", (string)calls[3][3]["mentionedList"][0]);
            });
        }

        [Fact]
        public void Plain_numbers_get_the_c_us_suffix_while_groups_and_lids_go_as_given()
        {
            Ui.Run(async () =>
            {
                // checkNumberStatus4 fills the array it is given, marking every number except "0"
                // as existing.
                var webView = await Page("{ sendSeen: rec('seen'), sendMessageToID: rec('send'), sendImage: rec('image')," +
                    " checkNumberStatus4: function (numbers, arr) { numbers.forEach(function (n) { arr.push({ id: n + '@c.us', numberExists: n != '0' }); }); } }");

                WPPHelperX.sendSeen(webView, "5511987654321");
                WPPHelperX.sendSeen(webView, "123456789@lid", "lid");
                WPPHelperX.SendMessage(webView, "5511987654321", "a");
                WPPHelperX.SendMessage(webView, "120363@g.us", "b", isGroup: true);
                WPPHelperX.SendAttachmentAsync(webView, "123456789@lid", "QUJD", "f.png", "c", isLid: true);
                var numbers = await WPPHelperX.validateNumber3(new List<ContactModel> { new ContactModel { number = "5511987654321" }, new ContactModel { number = "0" } }, 0, 0, webView);

                // Index 1 is the chat id. A plain number gains @c.us, while the lid and the group
                // id pass unchanged.
                Assert.Equal(new[] { "5511987654321@c.us", "123456789@lid", "5511987654321@c.us", "120363@g.us" }, (await Calls(webView)).Take(4).Select(c => (string)c[1]));
                // For the attachment, the lid arrives at index 2 as given.
                Assert.Equal("123456789@lid", (string)(await Calls(webView))[4][2]);
                // The ids come back without the @c.us the page added.
                Assert.Equal(new[] { "5511987654321", "0" }, numbers.Select(n => n.id));
                Assert.Equal(new[] { true, false }, numbers.Select(n => n.numberExists));
            });
        }

        [Fact]
        public void Group_helpers_answer_once_the_page_fills_their_result_later()
        {
            Ui.Run(async () =>
            {
                // Both functions fill their array only after 50 ms, so the helpers must wait for
                // the result instead of reading the array at once.
                var webView = await Page("{ checkIsCanSend: function (id, arr) { setTimeout(function () { arr.push(id == '1@g.us'); }, 50); }," +
                    " CreateGroupCustom: function (name, number, arr) { calls.push([name, number]); setTimeout(function () { arr.push('Success'); }, 50); } }");

                Assert.True(await WPPHelperX.GetGroupCanSend(webView, "1@g.us"));
                Assert.False(await WPPHelperX.GetGroupCanSend(webView, "2@g.us"));
                Assert.True(await WPPHelperX.CreateGroup(webView, "Clientes", "5511987654321"));
                // The group name and number reach the page in that order.
                Assert.Equal(new[] { "Clientes", "5511987654321" }, (await Calls(webView))[0].Select(v => (string)v));
            });
        }

        [Fact]
        public void Group_member_lists_are_those_of_the_group_asked_each_time()
        {
            Ui.Run(async () =>
            {
                // getParticipants flags the -admin member. getGroupMemberCustom sets
                // window.serializedIds only after a promise step.
                var webView = await Page("{ getParticipants: function (id) { return Promise.resolve([{ __x_id: { _serialized: id + '-a' } }, { __x_id: { _serialized: id + '-admin' }, __x_isAdmin: true }]); }," +
                    " getGroupMemberCustom: function (id) { return Promise.resolve().then(function () { window.serializedIds = [id + '-a', id + '-admin']; }); } }");

                // Each call asks for a different group and expects only that group's ids, so a
                // list left over from an earlier call fails the check.
                Assert.Equal(new[] { "1@g.us-a" }, await Task.Run(() => WPPHelperX.GetGroupExludeAdmin(webView, "1@g.us")));
                Assert.Equal(new[] { "2@g.us-a" }, await Task.Run(() => WPPHelperX.GetGroupExludeAdmin(webView, "2@g.us")));
                Assert.Equal(new[] { "3@g.us-a", "3@g.us-admin" }, await Task.Run(() => WPPHelperX.GetAllGroupMembers(webView, "3@g.us")));
            });
        }

        [Fact]
        public void GetAllUnreadMessages2_reads_each_unread_message()
        {
            Ui.Run(async () =>
            {
                var webView = await Page("{ getAllUnreadMessagesCustom: function (arr) { arr.push({ id: 'm1', body: 'oi' }, { id: 'm2', body: 'tudo \"bem\"?' }); } }");

                // Both unread messages come back, including the body with quotes.
                Assert.Equal(2, (await WPPHelperX.GetAllUnreadMessages2(webView)).Count);
            });
        }
    }
}
