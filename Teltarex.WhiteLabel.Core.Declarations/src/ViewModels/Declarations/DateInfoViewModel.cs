namespace Teltarex.WhiteLabel.Core.ViewModels.Declarations;

/// <summary>
/// Info about a date
/// </summary>
public class DateInfoViewModel : Common.HtmlViewModel
{
    /// <summary>
    /// Load the tips
    /// </summary>
    public override void Prepare()
    {
        // The base prepare runs first so the translated body set next is not replaced by whatever
        // the base assigns.
        base.Prepare();
        // The page body is the translated text itself, shown as HTML.
        HtmlBody = T_Body;
    }

    #region Translations
    /// <summary>
    /// Together with the next inspection, we will consider your quotation to make sure you receive the lowest possible costs again.
    /// </summary>
    public string T_Body { get; private set; }
    #endregion
}
