/*
 * Shows one AppControl item as a single HTML section built from its translated title and body, and
 * offers a Continue command that navigates to the view type the item names. Load runs the base
 * load first, then creates the command only when the item's type is neither Blocked nor
 * MandatoryUpdate, so for those two types C_Continue stays null.
 */
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Commands;
using Zaldenia.Core;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using Zaldenia.Core.ViewModels;

namespace Teltarex.WhiteLabel.Core.ViewModels.Common;

public class AppControlViewModel : DetailViewModel<BL.AppControl>
{
  public override SectionsLoadPosition SectionsLoadPosition => SectionsLoadPosition.AtEnd;

  #region Sections

  public override IEnumerable<IListItem> CreateSections()
  {
    yield return new HtmlListItem
    {
      DisplayHtml = DisplayHtml
    };
  }

  #endregion

  #region Commands

  public ZaldeniaCommand C_Continue { get; private set; }

  /// <summary>
  /// Does nothing when there is no item or it names no view type; a null Param picks the
  /// parameterless Navigate overload, otherwise Param is passed along.
  /// </summary>
  private void C_Continue_OnExecuted(object _)
  {
    // Check if we have a CurrentItem
    if (CurrentItem?.ViewType == null)
    {
      return;
    }

    // Check if we can navigate without additional parameters
    if (CurrentItem.Param == null)
    {
      Navigate(CurrentItem.ViewType);
      return;
    }

    // Navigate with additional parameters
    Navigate(CurrentItem.ViewType, CurrentItem.Param);
  }

  #endregion

  #region Translations

  public string T_Continue { get; private set; }

  #endregion

  #region Properties

  public string DisplayHtml => GenerateHtml(CurrentItem?.TranslatedTitle, CurrentItem?.TranslatedBody, withBodyStyling: true, addLinkClick: false);

  #endregion

  protected override async Task Load()
  {
    await base.Load();

    // Set commands
    if (CurrentItem?.Type == AppControlType.Blocked)
    {
      // Blocked, don't set commands
      return;
    }

    if (CurrentItem?.Type == AppControlType.MandatoryUpdate)
    {
      // Mandatory update, don't set commands
      return;
    }

    // On to continue
    C_Continue = new Command(C_Continue_OnExecuted, name: $"{GetType().FullName}_Continue")
    {
      Text = T_Continue
    };
  }
}
