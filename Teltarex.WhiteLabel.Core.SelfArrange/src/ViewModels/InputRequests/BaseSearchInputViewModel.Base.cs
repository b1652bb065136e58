/*
 * Base for search inputs that search on every text change. Setting Input clears the validation
 * error, notifies the view and hands the new term to the subclass's DoSearch on a thread-pool
 * task. Tapping a result reaches DoItemTapped through C_ItemTapped, whose command name ends with
 * the subclass's ItemTappedLog. Subclasses also supply SetSkeletonItems and can raise
 * OnHideKeyboard through HideKeyboard.
 */
using System;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Core.ViewModels.InputRequests
{
    public abstract class BaseSearchInputViewModel<TViewModel> : BaseValidationViewModel<TViewModel>
        where TViewModel : BaseViewModel
    {
        private string _input;

        public event EventHandler OnHideKeyboard;

        public override bool AutoFocus => true;

        protected abstract string ItemTappedLog { get; }

        protected BaseSearchInputViewModel( BaseType type ) : base( type )
        {
        }

        #region Commands

        public ZaldeniaCommand C_Clear { get; private set; }
        protected override void CreateCommands()
        {
            base.CreateCommands();

            C_Clear = new Command( DoClear )
            {
                Icon = UI.Images.IconClose
            };

            // The command name joins the runtime type name and ItemTappedLog; for example, a
            // subclass returning "ItemTapped" gives its full type name followed by "_ItemTapped".
            C_ItemTapped = new Command( DoItemTapped, name: $"{GetType().FullName}_{ItemTappedLog}" );
        }
        
        #endregion Commands

        #region Selection actions

        /// <summary>
        /// Clearing goes through the Input setter, so it also clears the error and starts a search
        /// with a null term.
        /// </summary>
        private void DoClear( object obj )
        {
            Input = null;
        }

        #endregion Selection actions

        #region Functions

        protected void HideKeyboard()
        {
            OnHideKeyboard?.Invoke( this, EventArgs.Empty );
        }

        #endregion Functions

        #region Input

        public string Input
        {
            get => _input;
            set
            {
                _input = value;
                ValidationError = null;
                RaisePropertyChanged( nameof( Input ) );

                // The task is not awaited, so the setter returns at once and searches from quick
                // successive edits can overlap. DoSearch runs off the calling thread and receives
                // null after C_Clear.
                Task.Run( () =>
                {
                    DoSearch( value );
                } );
            }
        }

        protected abstract void SetSkeletonItems();
        protected abstract void DoSearch( string searchTerm );
        protected abstract void DoItemTapped( object obj );

        #endregion Input

        #region Translations

        [Zaldenia.Core.Attributes.Translate("InputRequests_Search_Placeholder")]
        public string T_Placeholder { get; private set; }
        [Zaldenia.Core.Attributes.Translate("InputRequests_Search_Required")]
        public string T_Required { get; private set; }
        [Zaldenia.Core.Attributes.Translate("InputRequests_Search_NoSearchResults_Title")]
        public string T_NoSearchResults_Title { get; private set; }
        [Zaldenia.Core.Attributes.Translate("InputRequests_Search_NoSearchResults_Body")]
        public string T_NoSearchResults_Body { get; private set; }

        #endregion //Translations
    }
}
