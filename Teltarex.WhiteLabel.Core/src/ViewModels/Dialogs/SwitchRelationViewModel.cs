/*
 * Lists the relations of an IRelationHolder and lets the user switch to one of them. Prepare must
 * supply the holder before Load or an item tap. If it is missing, both record a
 * NullReferenceException through AppData.TrackError and stop. Load awaits FetchData and passes the
 * finished task to OnReceivedData, which fills Items and the title. Tapping a relation calls
 * SwitchRelation with its Relationnumber and then closes the dialog.
 */
using MoreLinq;
using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Contracts;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Core.ViewModels.Dialogs;

[Dialog]
public class SwitchRelationViewModel : ListViewModel<BaseRelation>, MvvmCross.ViewModels.IMvxViewModel<IRelationHolder>
{
    private IRelationHolder _relationHolder;
    public SwitchRelationViewModel()
    {
        DisableNavigationProtection = true;
    }
    
    public void Prepare(IRelationHolder parameter)
    {
        _relationHolder = parameter;
    }
    
    protected override async Task Load()
    {
        if (_relationHolder == null)
        {
            AppData.TrackError(new NullReferenceException("RelationHolder can't be null"));
            return;
        }

        // ContinueWith runs OnReceivedData whether the fetch succeeded or failed, so failure
        // handling lives there.
        await _relationHolder.FetchData().ContinueWith(OnReceivedData);
    }

    public ZaldeniaCommand C_Cancel { get; private set; }

    protected override void CreateCommands()
    {
        base.CreateCommands();
        C_Cancel = new Command(null, true, GetType().FullName + "_Cancel")
        {
            Text = T_Cancel
        };

        C_ItemTapped = new Command(o =>
        {
            // Any tapped object that is not a BaseRelation throws instead of being ignored.
            if (o is not BaseRelation relation) throw new NotSupportedException("obj must be a BaseRelation");
            if (_relationHolder == null)
            {
                AppData.TrackError(new NullReferenceException("RelationHolder can't be null"));
                return;
            }

            _relationHolder.SwitchRelation(relation.Relationnumber);
            // C_Close is null-checked, so the switch still happens even if no close command
            // exists.
            C_Close?.Execute();
        }, true, GetType().FullName + "_RelationSelected");
    }

    public string T_SelectedInsured { get; private set; }

    private void OnReceivedData(Task<IEnumerable<BaseRelation>> obj)
    {
        // A faulted fetch leaves Items and Title untouched.
        if (!obj.IsFaulted)
        {
            // A null result sets Items to null.
            Items = obj.Result?.ShowYearOfBirth(true)?.ToAppObservableCollection();

            // The item count fills the first placeholder, for example 3 relations gives
            // T_SelectedInsured formatted with 3; null Items gives 0.
            Title = string.Format(T_SelectedInsured, Items?.Count ?? 0);
        }
    }

    protected override bool OpenChatBotDisabled => true;
}
