/*
 * Collapsible header item in the chat list, with a title and a body rendered to HTML through
 * DetailTemplate.html. It starts collapsed and toggleable. Only Collapsed raises change
 * notification, and the translated texts are set up in the constructor.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using static Zaldenia.Core.Extensions;
using Zaldenia.Core.Services.Contracts;
using MvvmCross.ViewModels;


namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class ChatHeader : MvxNotifyPropertyChanged, ICollapsible, IListItem, ITranslatable
{
    private bool _collapsed;

    public ChatHeader()
    {
        this.SetTranslations();
        Collapsed = true;
        CanToggleCollapse = true;
    }

    public string Title { get; set; }
    public string Body { get; set; }

    /// <summary>
    /// Rebuilt on every read, so a changed Body appears on the next read, but no notification is
    /// raised for it.
    /// </summary>
    public string DisplayBody => AppData.GenerateHtml(this, "DetailTemplate.html", body: Body);

    [Translate("AppChat_Header_Close")]
    public string T_HideDetails { get; private set; }

    /// <summary>
    /// Always null; a header has no identifier.
    /// </summary>
    public string Id => null;
    public bool CanToggleCollapse { get; set; }

    public bool Collapsed
    {
        get => _collapsed;
        set
        {
            // Returns early on an equal value, so bindings are only notified of a real change.
            if (_collapsed == value) return;
            _collapsed = value;
            RaisePropertyChanged(nameof(Collapsed));
        }
    }
}
