using System.ComponentModel;
using MvvmCross.Binding.BindingContext;
using Zaldenia.Core.Commands;

namespace Zaldenia.Android.Base.Mvx.Contracts
{
    /// <summary>
    /// A view driven by a <see cref="ZaldeniaCommand"/>: binding "Command" sets <see cref="Command"/>,
    /// subscribes the view to it and calls <see cref="CommandSet"/>; a tap runs it with <see cref="Parameter"/>.
    /// </summary>
    public interface IZaldeniaCommandBinding
    {
        ZaldeniaCommand Command { get; set; }
        object Parameter { get; set; }
        void CommandSet();
        void OnExecuteChanged(object sender, EventArgs e);
        void OnPropertyChanged(object sender, PropertyChangedEventArgs e);
        void OnClick(object sender, EventArgs e);
    }

    /// <summary>A view with its own binding context, bound through its DataContext.</summary>
    public interface IZaldeniaMvxBindable : IMvxBindingContextOwner
    {
        object DataContext { get; set; }
    }
}
