/*
 * View model contract that takes a SubTabHelper parameter and has a settable next-year flag.
 */
using Teltarex.WhiteLabel.Core.BL;
using MvvmCross.ViewModels;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Common
{
    public interface ISubTabViewModel : IMvxViewModel<SubTabHelper>
    {
        bool IsNextYear { get; set; }
    }
}
