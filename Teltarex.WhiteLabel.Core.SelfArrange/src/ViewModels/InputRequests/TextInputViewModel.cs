/*
 * Free text input with an optional length limit. The Input setter cuts the text to MaxCharacters
 * and refreshes the counter text and the limit flag. The send command accepts text passed as its
 * parameter and finishes only when the result is not blank. This class skips the validation base,
 * so sending involves no Validate call and no timer reset.
 */
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.Commands;
using Zaldenia.Core.ViewModels;

namespace Teltarex.WhiteLabel.Core.ViewModels.InputRequests
{
    public class TextInputViewModel : BaseViewModel<TextInputViewModel>
    {

        /// <summary>
        /// Zero or less means no limit: nothing is cut, the counter is null and the limit flag is
        /// false.
        /// </summary>
        public int MaxCharacters { get; }
        private string _input;

        public string Input
        {
            get => _input;
            set
            {
                // Example: with MaxCharacters 5, "abcdefg" is stored as "abcde", the counter shows
                // "5/5" and MaxCharactersReached is true.
                _input = MaxCharacters > 0 && value != null && value.Length > MaxCharacters
                    ? value.Substring( 0, MaxCharacters )
                    : value;

                RaisePropertyChanged( nameof( Input ) );
                RaisePropertyChanged( nameof( DisplayCharactersLeft ) );
                RaisePropertyChanged( nameof( MaxCharactersReached ) );
            }
        }


        public TextInputViewModel( BaseType type ) : base( type )
        {
            MaxCharacters = 0;
        }

        public TextInputViewModel( BaseType type, int maxCharacters ) : base( type )
        {
            MaxCharacters = maxCharacters;
        }

        public string DisplayCharactersLeft
        {
            get
            {
                if ( MaxCharacters <= 0 )
                    return null;

                return $"{Input?.Length ?? 0}/{MaxCharacters}";
            }
        }

        public bool MaxCharactersReached
        {
            get
            {
                if ( MaxCharacters <= 0 )
                    return false;

                return ( Input?.Length ?? 0 ) == MaxCharacters;
            }
        }

        #region Commands

        public ZaldeniaCommand C_Send { get; private set; }
        protected override void CreateCommands()
        {
            base.CreateCommands();

            C_Send = new Command( DoFinish, name: GetType().FullName + "_Send" )
            {
                Icon = SelfArrangeImages.SendChat
            };
        }

        /// <summary>
        /// A string parameter replaces Input first, so it is cut to the limit too; null, empty or
        /// whitespace text does not finish.
        /// </summary>
        protected override void DoFinish( object param )
        {
            if ( param is string newInput )
                Input = newInput;

            if ( string.IsNullOrWhiteSpace( Input ) )
                return;

            base.DoFinish( param );
        }

        #endregion //Commands

        #region Translations

        [Zaldenia.Core.Attributes.Translate("InputRequests_Text_Placeholder")]
        public string T_Placeholder { get; private set; }

        #endregion Translations
    }
}
