using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Commands;
using Zaldenia.Core.BL.Contracts;
using System;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    /// <summary>
    /// Entry of a menu list; it can carry a command, a target view model, or both.
    /// </summary>
    public class MenuItem : IListItem, IExtraTrackingInfo
    {
        /// <summary>
        /// Title of the listitem
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Command which is executed when the user clicks the listitem
        /// </summary>
        public Command Command { get; set; }

        /// <summary>
        /// TargetViewModel which is opened when tapping the listitem
        /// </summary>
        public Type TargetViewModelType { get; set; }

        /// <summary>
        /// Optional: imageUrl can be provided when an setting has a image
        /// </summary>
        public string ImageUrl { get; set; }

        /// <summary>
        /// Returns true if an image url is available in the model
        /// </summary>
        public bool HasImage => !string.IsNullOrWhiteSpace(ImageUrl);

        ///<inheritdoc/>
        public string Id => Parameter?.ToString() ?? string.Empty;

        /// <summary>
        /// A custom parameter that can be used in GenericMenu to pass parameters.
        /// </summary>
        public object Parameter { get; set; }

        ///<inheritdoc/>
        public string TrackingInfo { get; set; }
    }

    /// <summary>
    /// Marker type used as a loading placeholder in menu lists.
    /// </summary>
    public class SkeletonMenuItem : MenuItem, ISkeletonItem
    {

    }
}
