/*
 * Helpers shared across the app: they find the configuration attribute and attribute-marked view
 * model types by reflection, navigate to those types, report errors and info events to App Center
 * with session metadata, and fill embedded HTML templates by replacing placeholders. Services are
 * resolved from the MvvmCross container on each use, so the container must be set up before these
 * helpers are called. The configuration attribute and two base64 images are cached in static
 * fields for the process lifetime. GenerateChatHtml adds chat defaults to its data and then hands
 * off to GenerateHtml. Navigation helpers complete without navigating when no marked type exists.
 */
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core;
using Zaldenia.Core.Common;
using Zaldenia.Core.Services;
using Zaldenia.Core.UI;

using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.Maui.Devices;

using MvvmCross;
using MvvmCross.Presenters.Hints;

using Xamarin.Mag;
using System.Net;
using System.Reflection;
using System.Text;

namespace Teltarex.WhiteLabel.Core.DAL;

public static class AppData
{
    public static Assembly CoreAssembly => Zaldenia.Core.Modules.CoreAssembly;

    /// <summary>
    /// Set on the first successful lookup in GetConfigurationAttribute and reused afterwards.
    /// </summary>
    private static AppConfigurationAttribute m_AppConfiguration;

    /// <summary>
    /// Filled lazily by GenerateChatHtml; a null image result leaves the field null, so the next
    /// call tries again.
    /// </summary>
    private static string? m_CachedInfoImage;
    private static string? m_CachedArrow;

    /// <summary>
    /// Provides access to the shared <see cref="AppEnvironmentController"/>.
    /// </summary>
    /// <value>
    /// The <see cref="AppEnvironmentController"/> used throughout the app to
    /// get information about its environment.
    /// </value>
    private static AppEnvironmentController m_AppEnvironment => Mvx.IoCProvider.Resolve<AppEnvironmentController>();

    /// <summary>
    /// Null when no LogController is registered, so the event metadata falls back to a session
    /// value of "Unknown".
    /// </summary>
    private static LogController m_Log => Mvx.IoCProvider.CanResolve<LogController>() ? Mvx.IoCProvider.Resolve<LogController>() : null;

    public static AppConfigurationAttribute GetConfigurationAttribute()
    {
        if (m_AppConfiguration == null)
        {
            // Only CoreAssembly is scanned, unlike the view model lookups, which scan all loaded
            // assemblies; the first type carrying the attribute wins.
            m_AppConfiguration = Zaldenia.Core.Modules.CoreAssembly.DefinedTypes.FirstOrDefault(c => c.GetCustomAttribute<AppConfigurationAttribute>() != null)
                                                                            ?.GetCustomAttribute<AppConfigurationAttribute>();

            // A failed lookup is not cached, so every later call scans again and throws again.
            if (m_AppConfiguration == null)
                throw new InvalidOperationException("AppConfigurationAttribute missing or not found in " + Zaldenia.Core.Modules.CoreAssembly?.FullName);
        }

        return m_AppConfiguration;
    }

    /// <summary>
    /// Keys are added to the caller's own dictionary, so a caller dictionary that already holds
    /// "SESSION" or "EVENT_TYPE" makes Add throw.
    /// </summary>
    public static void TrackError(Exception exception, Dictionary<string, string> metadata = null)
    {
        metadata ??= new Dictionary<string, string>();

        // A MetadataException is a carrier: its metadata replaces the caller's, and its inner
        // exception is what gets reported.
        if (exception is MetadataException mdException)
        {
            metadata = mdException.Metadata;
            exception = mdException.InnerException;
        }

        // A MetadataException with no inner exception reports nothing.
        if (exception == null)
        {
            return;
        }

        metadata.Add("SESSION", m_Log?.AppCenterSession ?? "Unknown");

        metadata.Add("EVENT_TYPE", "EXCEPTION");
        var unwrapped = exception.GetException();

        if (unwrapped is MagHttpInvokeException mag)
        {
            if (!string.IsNullOrWhiteSpace(mag.Endpoint)) metadata.Add("Endpoint", mag.Endpoint);
        }
        else if (unwrapped is MagApiNotSuccessException notSuccess)
        {
            if (!string.IsNullOrWhiteSpace(notSuccess.Endpoint)) metadata.Add("Endpoint", notSuccess.Endpoint);
            if (notSuccess.StatusCode > 0) metadata.Add("HttpStatusCode", notSuccess.StatusCode.ToString());

            if (notSuccess.HttpResponse != null)
            {
                // Reading headers or the body may throw; the failure only goes to debug output, so
                // the error is still reported with the metadata gathered so far.
                try
                {
                    // Null headers make the condition false through the ?? false, so the header is
                    // skipped.
                    if (notSuccess.HttpResponse.Headers?.TryGetValue("x-mag-error", out var magError) ?? false)
                        metadata.Add("MagError", magError);
                    var responseBody = notSuccess.HttpResponse.GetStringBody();
                    if (responseBody is not null)
                        metadata.Add("ErrorResponse", responseBody);
                }
                catch (Exception e2)
                {
                    Debug.WriteLine(e2.Message);
                }
            }
        }

        Crashes.TrackError(exception, metadata, Array.Empty<ErrorAttachmentLog>());
    }

    /// <summary>
    /// The event name is prefixed, so "Login" is sent as "INFO Login"; the same duplicate-key rule
    /// as in TrackError applies.
    /// </summary>
    public static void TrackInfo(string name, Dictionary<string, string> metadata = null)
    {
        metadata ??= new Dictionary<string, string>();

        metadata.Add("SESSION", m_Log?.AppCenterSession ?? "Unknown");

        metadata.Add("EVENT_TYPE", "INFO");

        Analytics.TrackEvent("INFO " + name, metadata);
    }

    public static Type GetWizardViewModelType()
    {
        // Returns the first marked type in the order of Modules.LoadedAssemblies, or null when no
        // type is marked.
        return Modules.LoadedAssemblies.SelectMany(a => a.DefinedTypes)
            .FirstOrDefault(c => c.GetCustomAttribute<WizardViewModelAttribute>() != null);
    }

    /// <summary>
    /// The PIN screen: the first type in the loaded assemblies marked with CodeViewModel whose
    /// IsModal matches (the full screen by default); null when none is marked.
    /// </summary>
    public static Type GetCodeViewModelType(bool isModal = false)
        => Modules.LoadedAssemblies.SelectMany(a => a.DefinedTypes).FirstOrDefault(c => c.GetCustomAttribute<CodeViewModelAttribute>()?.IsModal == isModal);

    /// <summary>
    /// The screen for a blocked user: the first type marked with BlockedViewModel; null when none is.
    /// </summary>
    public static Type GetBlockedViewModelType() => GetMarkedType<BlockedViewModelAttribute>();

    /// <summary>
    /// Opens the blocked screen; without a marked type this completes without navigating.
    /// </summary>
    public static Task NavigateBlockedViewModelType()
    {
        var type = GetBlockedViewModelType();
        if (type == null)
            return Task.CompletedTask;

        return Mvx.IoCProvider.Resolve<IZaldeniaNavigationService>().Navigate(type);
    }

    private static Type GetMarkedType<TAttribute>() where TAttribute : Attribute
        => Modules.LoadedAssemblies.SelectMany(a => a.DefinedTypes).FirstOrDefault(c => c.GetCustomAttribute<TAttribute>() != null);

    public static Task NavigateWizardViewModel()
    {
        var type = GetWizardViewModelType();
        if (type == null)
            return Task.CompletedTask;

        return Mvx.IoCProvider.Resolve<IZaldeniaNavigationService>().Navigate(type);
    }

    /// <summary>
    /// Returns null when no loaded type has an ExternalViewModel attribute with this value.
    /// </summary>
    public static Type GetExternalViewModel(ExternalViewModelType type)
    {
        return Modules.LoadedAssemblies.SelectMany(a => a.DefinedTypes)
            .FirstOrDefault(c =>
            {
                // A view model may claim several types (the page screen opens FAQ and page links).
                return c.GetCustomAttributes<ExternalViewModelAttribute>().Any(attr => attr.Type == type);
            });
    }

    public static Task NavigateExternalViewModel(ExternalViewModelType type)
    {
        var t = GetExternalViewModel(type);
        if (t == null)
            return Task.CompletedTask;

        return Mvx.IoCProvider.Resolve<IZaldeniaNavigationService>().Navigate(t);
    }

    /// <summary>
    /// Instead of navigating, this asks the navigation service to change presentation with a page
    /// hint built from the found type.
    /// </summary>
    public static Task ChangeExternalViewModel(ExternalViewModelType type)
    {
        var t = GetExternalViewModel(type);
        if (t == null)
            return Task.CompletedTask;

        var hint = new MvxPagePresentationHint(t);
        return Mvx.IoCProvider.Resolve<IZaldeniaNavigationService>().ChangePresentation(hint);
    }

    public static string GeneratePdfHtml(object sender, byte[] bytes, PdfOptions options = null)
    {
        // A missing resource becomes an empty array and so an empty string. A missing script
        // resource just empties its placeholder, while a missing template makes the method return
        // an empty string.
        options ??= new PdfOptions();
        var currentAssembly = typeof(AppCore).Assembly;
        var resourceBytes = ModulesUtils.GetEmbeddedResourceFromPath(currentAssembly, "Teltarex.WhiteLabel.Core.Resources.Html.PdfTemplate.html") ?? Array.Empty<byte>();
        var html = Encoding.UTF8.GetString(resourceBytes);

        var pdfJsWorkerBytes = ModulesUtils.GetEmbeddedResourceFromPath(currentAssembly, "Teltarex.WhiteLabel.Core.Resources.Html.pdf.build.pdf.worker.js") ?? Array.Empty<byte>();
        var pdfJsWorkerContent = Encoding.UTF8.GetString(pdfJsWorkerBytes);
        var pdfJsBytes = ModulesUtils.GetEmbeddedResourceFromPath(currentAssembly, "Teltarex.WhiteLabel.Core.Resources.Html.pdf.build.pdf.js") ?? Array.Empty<byte>();
        var pdfJsContent = Encoding.UTF8.GetString(pdfJsBytes);

        if (string.IsNullOrWhiteSpace(html))
            return string.Empty;

        html = html.Replace("[#PDFJSWORKER#]", pdfJsWorkerContent);
        html = html.Replace("[#PDFJS#]", pdfJsContent);
        // The option values are inserted through ToString, which uses the current culture.
        html = html.Replace("[#MAXZOOM#]", options.MaxZoom.ToString());
        html = html.Replace("[#SPECIFICPAGE#]", options.SpecificPage.ToString());
        html = html.Replace("[#ROTATION#]", options.Rotation.ToString());

        // With no PDF bytes, the [#BASE64#] placeholder is left in the returned text.
        if (bytes == null || bytes.Length == 0)
            return html;
        // Example: the bytes {1, 2, 3} become "AQID".
        var base64 = Convert.ToBase64String(bytes);
        if (!string.IsNullOrEmpty(base64))
            html = html.Replace("[#BASE64#]", base64);
        return html;
    }

    public static string GenerateChatHtml(object sender, string title = null, string body = null, bool padding = true, bool center = false, ZaldeniaColor backgroundColor = null, Dictionary<string, string> data = null)
    {
        // The caller's dictionary is copied with a case-insensitive comparer, so "infoImage"
        // counts as INFOIMAGE and the caller's values win over the defaults below. The copy throws
        // if the caller has two keys that differ only in case.
        data = new Dictionary<string, string>(data ?? new Dictionary<string, string>(), StringComparer.OrdinalIgnoreCase);

        m_CachedInfoImage ??= Mvx.IoCProvider.Resolve<AppEnvironmentController>().GetBase64Image("info.svg");
        m_CachedArrow ??= Mvx.IoCProvider.Resolve<AppEnvironmentController>().GetBase64Image("arrow.svg");

        if (!data.ContainsKey("INFOIMAGE"))
            data.Add("INFOIMAGE", m_CachedInfoImage ?? string.Empty);
        if (!data.ContainsKey("ARROWIMAGE"))
            data.Add("ARROWIMAGE", m_CachedArrow ?? string.Empty);
        if (!data.ContainsKey("PRIMARYLIGHTCOLOR"))
            data.Add("PRIMARYLIGHTCOLOR", UI.Colors.PrimaryLight.Hex);
        if (!data.ContainsKey("PRIMARYCOLOR"))
            data.Add("PRIMARYCOLOR", UI.Colors.Primary.Hex);

        return GenerateHtml(sender, "ChatTemplate.html", title, body, padding, center, backgroundColor, data);
    }

    public static string GenerateHtml(object sender,
        string templateName,
        string title = null,
        string body = null,
        bool padding = true,
        bool center = false,
        ZaldeniaColor backgroundColor = null,
        Dictionary<string, string> data = null)
    {
        // The template name is appended to the resource prefix; for example, "ChatTemplate.html"
        // resolves to "Teltarex.WhiteLabel.Core.Resources.Html.ChatTemplate.html".
        var bytes = ModulesUtils.GetEmbeddedResourceFromPath(typeof(AppCore).Assembly, "Teltarex.WhiteLabel.Core.Resources.Html." + templateName) ?? Array.Empty<byte>();
        var html = Encoding.UTF8.GetString(bytes);

        if (string.IsNullOrWhiteSpace(html))
            return string.Empty;

        // On Android the padding argument is ignored and is always zero.
        if (DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.Android)
            padding = false;

        // An empty body or title leaves its placeholder in the text for the later steps.
        if (!string.IsNullOrEmpty(body))
            html = html.Replace("[#CONTENT#]", body);
        if (!string.IsNullOrEmpty(title))
            html = html.Replace("[#TITLE#]", title);
        html = html.Replace("[#LETTERSPACING#]", DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.iOS ? "-1" : "0");
        html = html.Replace("[#LINKCOLOR#]", UI.Colors.UnderlinedButton.Hex);
        html = html.Replace("[#DIVIDERCOLOR#]", UI.Colors.Divider.Hex);
        html = html.Replace("[#PADDING#]", padding ? UI.Constants.Padding.ToString() : "0");
        html = html.Replace("[#ALIGN#]", center ? "center" : "");
        html = html.Replace("[#FONTSIZETITLE#]", UI.Constants.FontH3.ToString());
        html = html.Replace("[#FONTSIZE#]", UI.Constants.ParagraphL.ToString());
        // A null color becomes "transparent", and a color with a null Hex becomes an empty string.
        html = html.Replace("[#BACKGROUNDCOLOR#]", backgroundColor == null ? "transparent" : backgroundColor.Hex ?? "");
        html = html.Replace("[#MARGIN#]", UI.Constants.Padding.ToString());

        // The data is copied case-insensitively as in GenerateChatHtml, and the text color default
        // is added only when the caller gave none.
        data = new Dictionary<string, string>(data ?? new Dictionary<string, string>(), StringComparer.OrdinalIgnoreCase);
        if (!data.ContainsKey("TEXTCOLOR"))
            data.Add("TEXTCOLOR", UI.Colors.Text.Hex);

        // Each key is upper-cased inside the markers, so "textColor" with "#000" replaces
        // "[#TEXTCOLOR#]". Empty values are skipped and keep their placeholders. Fixed
        // placeholders are replaced above first, so a "TITLE" entry only matters when title was
        // empty.
        if (data.Any())
            html = data.Where(c => !string.IsNullOrEmpty(c.Value)).Aggregate(html, (c, d) => c.Replace("[#" + d.Key.ToUpper() + "#]", d.Value));

        // These run after all substitutions, so they work on the final text.
        html = html.HtmlReplaceOs();
        html = html.CleanTags();

        //remove the h1 title
        html = html.Replace("<h1 class=\"main-title\"></h1>", string.Empty);
        return html;
    }

    public static async Task EnsureMainIsVisible(bool waitForCanNavigate = true)
    {
        var zaldeniaNavigationService = Mvx.IoCProvider.Resolve<IZaldeniaNavigationService>();
        var expiredType = GetExternalViewModel(ExternalViewModelType.Expired);
        var showExpiredScreen = false;

        // This loop has no timeout: it polls every 500 ms for as long as the main screen is
        // missing or an expired or error screen is open.
        await Task.Delay(1000);
        while (zaldeniaNavigationService.GetViewModel<MainViewModel>() == null ||
               zaldeniaNavigationService.GetViewModel(expiredType) != null ||
               zaldeniaNavigationService.GetViewModel<ErrorViewModel>() != null)
        {
            showExpiredScreen = true;
            await Task.Delay(500);
        }

        // After the main screen appears, the method also polls every 100 ms until it reports
        // SaveToNavigate.
        if (waitForCanNavigate)
        {
            var viewModel = zaldeniaNavigationService.GetViewModel<MainViewModel>();
            if (viewModel != null)
            {
                while (!viewModel.SaveToNavigate)
                {
                    showExpiredScreen = true;
                    await Task.Delay(100);
                }
            }
        }

        // If any wait loop ran, an extra 1.5 s pause follows. For example, a single 500 ms
        // iteration gives 1 + 0.5 + 1.5 = 3 s in total, while a screen that is already ready gives
        // only the first 1 s.
        if (showExpiredScreen)
        {
            await Task.Delay(1500);
        }
    }

    public static DateTime GetDutchDateTime()
    {
        try
        {
            // This is an IANA zone id. If the system cannot resolve it, an event is logged and the
            // device's local time is returned instead.
            var dutchZone = TimeZoneInfo.FindSystemTimeZoneById("Europe/Amsterdam");
            return TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, dutchZone);
        }
        catch (Exception _)
        {
            Analytics.TrackEvent("[AppData] Dutch timezone not found", null);
            return DateTime.Now;
        }
    }

    public static void LogDialogCancel(object sender, string trackingKey)
    {
        // For example "Teltarex.WhiteLabel.Core.ViewModels.Home.Dialog" becomes
        // "Command__Home_Dialog" before it is translated. A null key throws here.
        trackingKey = trackingKey.Replace("Teltarex.WhiteLabel.Core.ViewModels", "");
        trackingKey = trackingKey.Replace(".", "_");
        trackingKey = "Command_" + trackingKey;
        // Translation runs on the prefixed key, so the lookup key includes "Command_", and the
        // result is logged under the "Command" category.
        trackingKey = trackingKey.Translate();
        DiResolver.LogService.Log(sender, "Command", trackingKey);
    }
}
