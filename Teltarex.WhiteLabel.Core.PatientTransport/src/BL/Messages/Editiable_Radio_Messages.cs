/*
 * EditableMessage is a marker the editing steps look for; RadioOptionsMessage holds radio items.
 */
using Teltarex.WhiteLabel.Core.BL.Messages;
using Zaldenia.Core.BL.Sections;

namespace Teltarex.WhiteLabel.Core.BL.Messages
{
    public class EditableMessage : Message
    {

    }

    public class RadioOptionsMessage : Message
    {
        public RadioSectionItem[] RadioOptions { get; set; }
    }
}
