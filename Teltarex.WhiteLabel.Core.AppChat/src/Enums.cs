/*
 * Enums read by name from Genesys JSON. Only Message, PushUrl, TypingStarted and TypingStopped
 * produce flow items, and only Client counts as the user's side.
 */
namespace Teltarex.WhiteLabel.Core;

public enum GenesysFromType
{
    Agent,
    Client,
    External,
    System
}

public enum GenesysMessageType
{
    ParticipantJoined,
    ParticipantLeft,
    Message,
    TypingStarted,
    TypingStopped,
    NicknameUpdated,
    PushUrl,
    FileUploaded,
    FileDeleted,
    CustomNotice,
    Notice,
    IdleAlert,
    IdleClose
}

public enum GenesysStatusCode
{
    Successful,
    RetryError,
    Error
}
