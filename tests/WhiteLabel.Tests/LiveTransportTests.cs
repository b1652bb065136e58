/*
 * Opens patient transport by app link and checks that the signed-in user's authorisation from the
 * gateway's transport data is listed. It then answers the request chat's six questions and expects
 * the granted reason's description to show once more than before. Shown counts quoted occurrences
 * in the screen dump: a dump holding the quoted text twice splits into three pieces and gives 2.
 * Type fills the first empty, enabled text field. Each answer waits for its question's last body
 * text, and the screens are closed in finally.
 */
using Android.App;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Zaldenia.Core;
using Constants = Teltarex.WhiteLabel.Core.Common.Constants;
using Transport = Teltarex.WhiteLabel.Core.ViewModels.PatientTransport;

namespace WhiteLabel.Tests
{
    /// <summary>
    /// Live mode, signed in through the gateway stand-in: patient transport (Core.PatientTransport) lists the stand-in user's
    /// authorisations (stubs/Gateway/data/transport.json), and a request granted in its chat is listed afterwards.
    /// </summary>
    public class LiveTransportTests
    {
        /// <summary>How often the screen in front shows the text, as the host prints it.</summary>
        private static int Shown(string text) => ActivityHost.DumpScreen().Split($"\"{text}\"").Length - 1;

        /// <summary>Types into the screen's first empty text field once there is one, as the host's "type" does.</summary>
        private static Task Type(string text) => AppHost.WaitFor(() =>
        {
            // Only visible, enabled and empty fields count, so the text goes to the field the
            // current question offers and not to one filled earlier; WaitFor retries until one
            // exists.
            var field = Android.Views.ViewTreePrinter.VisibleViews(ActivityHost.Current.Window.DecorView).OfType<Android.Widget.EditText>()
                .FirstOrDefault(e => e.Enabled && string.IsNullOrEmpty(e.Text));
            field?.RequestFocus();
            // Assigns only when a field was found; returning whether one was found lets WaitFor
            // stop as soon as it is true.
            field?.Text = text;
            return field != null;
        }, typed => typed);

        [Fact]
        public async Task A_signed_in_users_transport_authorisations_are_listed_and_a_granted_request_joins_them()
        {
            await AppHost.SignIn();
            var records = AppHost.GatewayRecords("transport");
            // The relation number of the insured person flagged as the signed-in user; the first
            // authorisation held for that number gives the description that must show.
            var user = (string)records["Verzekerden"].AsArray().First(i => (bool)i["IsVanIngelogdeGebruiker"])["Relatienummer"];
            var held = (string)records["Machtigingen"].AsArray().First(a => (string)a["Relatienummer"] == user)["Omschrijving"];
            var questions = records["Aanvraag"]["Vragen"].AsArray();
            // The first option of the first question is the reason answered below; its
            // Omschrijving is the description whose count must grow by one.
            var reason = questions[0]["MultipleChoiceOpties"][0];
            var granted = (string)reason["Velden"]["Omschrijving"];
            async Task Asked(int question)
                => Assert.True(await AppHost.WaitFor(() => Shown((string)questions[question]["Content"].AsArray().Last()["body"]) > 0, shown => shown));
            async Task TapLastButton(Transport.RequestViewModel chat)
                => await AppHost.TapText(await AppHost.WaitFor(() => chat.Items.ToArray().OfType<ButtonMessage>().LastOrDefault()?.Command?.Text));
            try
            {
                await AppHost.OnMain(() => ActivityHost.StartActivity(ActivityHost.Application,
                    new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(Constants.APP_LINK_DOMAIN_WLA + "toestemmingvervoer")).AddFlags(Android.Content.ActivityFlags.NewTask), -1, null));
                var overview = await AppHost.Screen<Transport.TransportAuthorizations.OverviewViewModel>(o => o.C_Request != null);
                Assert.True(await AppHost.WaitFor(() => Shown(held) > 0, shown => shown));
                // The count before the request lets the last check ask for exactly one more.
                var before = Shown(granted);

                // The request: for the user (chosen already), the reason, the first day allowed, the home address
                // offered, a place found by its name, both ways, the phone number offered.
                await AppHost.TapText(overview.C_Request.Text);
                var request = await AppHost.Screen<Transport.RequestViewModel>();
                await TapLastButton(request);
                await AppHost.TapText("Common_RadioOptionsType_Title".Translate());
                await Asked(0);
                await AppHost.TapText((string)reason["Antwoord"]);
                await Asked(1);
                Assert.True(await AppHost.TapView("IconDatePicker"));
                await AppHost.TapText("Dialogs_DatePicker_SelectDate".Translate());
                Assert.True(await AppHost.TapView("IconSendChat"));
                await Asked(2);
                Assert.True(await AppHost.TapView("IconSendChat"));
                await Asked(3);
                await Type("dialyse");
                await AppHost.TapText("Dialysecentrum Midden");
                Assert.True(await AppHost.TapView("IconSendChat"));
                await Asked(4);
                await AppHost.TapText("Common_RadioOptionsType_Title".Translate());
                await Asked(5);
                Assert.True(await AppHost.TapView("IconSendChat"));

                // The approved status shows once the request is granted; after a tap on the chat's
                // last button, the description must appear exactly once more than before.
                Assert.True(await AppHost.WaitFor(() => Shown("Flows_PatientTransportFlow_Status_Approved".Translate()) > 0, shown => shown));
                await TapLastButton(request);
                Assert.Equal(before + 1, await AppHost.WaitFor(() => Shown(granted), shown => shown > before));
            }
            finally
            {
                await AppHost.CloseAll(typeof(Transport.RequestViewModel), typeof(Transport.TransportAuthorizations.ApprovedListViewModel),
                    typeof(Transport.TransportAuthorizations.ExpiredListViewModel), typeof(Transport.TransportAuthorizations.OverviewViewModel));
            }
        }
    }
}
