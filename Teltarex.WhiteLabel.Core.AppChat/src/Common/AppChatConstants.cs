/*
 * Shared chat keys and values: metadata and service keys, the Bayeux disconnect meta channel, a
 * ten-day dialog timeout and the online status text.
 */
namespace Teltarex.WhiteLabel.Core.Common;

public static class AppChatConstants
{
    public const string NotificationProviderKey = "NotificationProvider";
    public const string CertificatesEnabledKey = "CertificatesEnabled";
    public const string AppServiceKey = "AppService";
    public const string DisconnectChannel = "/meta/disconnect";
    public const int DefaultDialogTimeOutInDays = 10;
    public const string GmsOnlineStatus = "ONLINE";
}
