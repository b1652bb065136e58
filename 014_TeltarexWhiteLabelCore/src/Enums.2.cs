namespace Teltarex.WhiteLabel.Core
{
    /// <summary>
    /// Order follows the PIN flow that CodeHelper steps through.
    /// </summary>
    public enum PincodeMode
    {
        Unknown,
        Reset,
        Create,
        CreateValidate,
        Validate,
        Finished
    }

    public enum CustomDialogType
    {
        Activation
    }

    public enum CodeStatus
    {
        Default,
        Success,
        Error,
        Validating
    }
}
