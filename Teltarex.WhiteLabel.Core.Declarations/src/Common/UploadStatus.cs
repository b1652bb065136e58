/*
 * Upload states: InProgress (0), Success (1) and Error (2).
 */
namespace Teltarex.WhiteLabel.Core.Common;

public enum UploadStatus
{
    InProgress,
    Success,
    Error,
}
