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
        Finished,
        // Confirm an action with the existing code (differs from Validate only in its title).
        Enter,
        // The code screen is locked and closes.
        Lock,

        // Names from another version of the code.
        Repeat = CreateValidate,
        Completed = Finished,
        VerifyActionUser = Enter,
        CONTROLE_SCHERM = Validate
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
        Validating,
        None = Default, Valid = Success, Invalid = Error, Processing = Validating
    }
}
