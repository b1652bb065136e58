using System;
using Teltarex.WhiteLabel.Core.Contracts;
using Zaldenia.Core.BL;

namespace Teltarex.WhiteLabel.Core.Commands
{
    /// <summary>
    /// Callers set IsLoading themselves; the class only raises change notification for bindings.
    /// </summary>
    public class LoaderCommand : Command, ILoaderCommand
    {
        private bool _isLoading;

        public bool IsLoading
        {
            get => _isLoading;
            set
                {
                    _isLoading = value;
                    NotifyPropertyChanged(nameof(IsLoading));
                }
        }

        public LoaderCommand(Func<object?, bool> CanExecute, Action<object?> Execute, bool trackThisCommand, string? trackingKey = null)
            : base(CanExecute, Execute, trackThisCommand, trackingKey)
        {
            
        }
    }
}
