namespace Teltarex.WhiteLabel.Core.ViewModels.Declarations;

/// <summary>
/// Tips for declaring: a page of text whose list items show with a check mark in front.
/// </summary>
public class DeclareTipViewModel : Common.HtmlViewModel
{
    protected override bool UseCheckTemplate => true;

    /// <summary>
    /// Load the tips
    /// </summary>
    public override void Prepare()
    {
        base.Prepare();
        HtmlTitle = T_Title;
        HtmlBody = T_Body;
    }

    #region Translations
    public string T_Title { get; private set; }

    public string T_Body { get; private set; }
    #endregion
}
