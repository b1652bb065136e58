using Teltarex.WhiteLabel.Core.Controllers.Data;

namespace Teltarex.WhiteLabel.Core.BL
{
    /// <summary>
    /// Message shown to the user; read state is kept by DataController, keyed by Id.
    /// </summary>
    public class Message
    {
        /// <summary>
        /// Unique identifier of the message
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Text of the message to be displayed
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// A message without an Id cannot be marked, so the call does nothing.
        /// </summary>
        public void SetRead()
        {
            if(!string.IsNullOrEmpty(Id)) 
            {
                DataController.Instance.MarkAsRead<Message>(Id);
            }
        }

        public override string ToString()
        {
            // Joins Id and Text with fixed text around them.
            return gn.mk.DI() + Id + gn.mk.Di() + Text + gn.mk.CW();
        }
    }
}
