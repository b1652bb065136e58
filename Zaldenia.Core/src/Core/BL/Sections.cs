using System.ComponentModel;
using System.Runtime.CompilerServices;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.Sections.Contracts;
using Zaldenia.Core.Commands;

namespace Zaldenia.Core.BL.Sections.Contracts
{
    /// <summary>
    /// An input row of a settings/form section. <see cref="OnSave"/> is run by the owner when the
    /// form is saved.
    /// </summary>
    public abstract class BaseSectionItem : IListItem, INotifyPropertyChanged
    {
        private string _title;
        private bool _isVisible = true;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Id { get; set; }

        public string Title
        {
            get => _title;
            set
            {
                _title = value;
                RaisePropertyChanged();
            }
        }

        public bool IsVisible
        {
            get => _isVisible;
            set
            {
                _isVisible = value;
                RaisePropertyChanged();
            }
        }

        public Action<BaseSectionItem, object> OnSave { get; set; }

        /// <summary>The row's current value, untyped.</summary>
        public abstract object ValueObject { get; }

        /// <summary>The row's current value as <typeparamref name="T"/> (default when it is no T).</summary>
        public T GetValue<T>() => ValueObject is T value ? value : default;

        public void RaisePropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// An input row holding a <typeparamref name="T"/>. <see cref="DefaultValue"/> is the starting
    /// value; every change of <see cref="Value"/> calls <see cref="OnValueChanged"/>.
    /// </summary>
    public abstract class BaseSectionItem<T> : BaseSectionItem
    {
        private T _value;
        private T _defaultValue;

        public T DefaultValue
        {
            get => _defaultValue;
            set
            {
                _defaultValue = value;
                _value = value;
                RaisePropertyChanged();
                RaisePropertyChanged(nameof(Value));
            }
        }

        public T Value
        {
            get => _value;
            set
            {
                if (EqualityComparer<T>.Default.Equals(_value, value))
                    return;
                _value = value;
                RaisePropertyChanged();
                OnValueChanged?.Invoke(this, value);
            }
        }

        public Action<BaseSectionItem, T> OnValueChanged { get; set; }

        public override object ValueObject => Value;
    }

    /// <summary>
    /// A titled group of rows.
    /// </summary>
    public class Section : IListItem
    {
        public string Title { get; set; }

        public IList<IListItem> Items { get; set; } = new List<IListItem>();
    }
}

namespace Zaldenia.Core.BL.Sections
{
    /// <summary>An on/off choice among options; selecting one is the owner's job.</summary>
    public class RadioSectionItem : BaseSectionItem<bool>
    {
    }

    public class CheckboxSectionItem : BaseSectionItem<bool>
    {
        private bool _isEnabled = true;

        /// <summary>Whether the box can be ticked (on by default).</summary>
        public bool IsEnabled
        {
            get => _isEnabled;
            set
            {
                _isEnabled = value;
                RaisePropertyChanged();
            }
        }
    }

    /// <summary>A row with a button.</summary>
    public class ButtonSectionItem : BaseSectionItem
    {
        public ZaldeniaCommand Command { get; set; }

        public override object ValueObject => Command;
    }
}
