/*
 * Holds a captured image's bytes, an optional quality verdict and a continuation callback, and as
 * an IListItem reports a null title and id.
 */
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Services.Events;

namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class CameraHelper : IListItem
{
    public byte[] Result { get; set; }

    public bool? QualityIsGood { get; set; }

    #region IListItem

    public string Title => null;

    public string Id => null;

    #endregion

    public System.Action<MediaInteractionPickedEventArgs> Continuation { get; set; }
}
