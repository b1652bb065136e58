/*
 * Presents a modal date picker for a date input field. CreateUI builds a title, an Android
 * DatePicker limited to the view model's optional minimum and maximum, and a footer with two equal
 * buttons. Bind ties the title and buttons to the view model. Every change on the picker is
 * written straight to CurrentDate, so the select command reads the latest choice.
 */
using System;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Contracts;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Dialogs;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.SelfArrange.Screens.Dialogs
{
    /// <summary>
    /// Date picker for a date input: the title, a picker held within the view model's bounds and
    /// cancel / select buttons; the picked date goes to CurrentDate, select writes it back to the
    /// input.
    /// </summary>
    [MvxDialogFragmentPresentation]
    public class DatePickerDialog : BaseDialog<DatePickerViewModel>
    {
        /// <summary>
        /// Reference instant for ToMillis, which converts dates to the millisecond form that
        /// DatePicker.MinDate and MaxDate take.
        /// </summary>
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private TextView _title;
        private DatePicker _picker;
        private AppButton2 _cancelButton;
        private AppButton2 _selectButton;

        /// <summary>
        /// Reads the view model's bounds and CurrentDate while building, so the view model must
        /// already be set when this runs.
        /// </summary>
        protected override void CreateUI()
        {
            var container = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            container.Orientation = Orientation.Vertical;
            container.SetBackgroundColor(Colors.White.ToColor());
            container.SetPadding(Dimensions.Padding, Dimensions.Padding, Dimensions.Padding, 0);

            _title = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetSize(Dimensions.TextSize);
            _title.SetFont(Base.Common.Resources.Fonts.Title);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.SetPaddingBottom(Dimensions.Padding);
            container.AddView(_title);

            _picker = ViewBuilder.CreateView<DatePicker>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            // Bounds first, so the start date is already kept within them.
            if (ViewModel.HasMinDate)
                _picker.MinDate = ToMillis(ViewModel.MinDate.Value);
            // Both bounds are optional; without them the picker keeps its own default range.
            if (ViewModel.HasMaxDate)
                _picker.MaxDate = ToMillis(ViewModel.MaxDate.Value);
            var current = ViewModel.CurrentDate;
            // Android's DatePicker counts months from 0, so March (month 3 in DateTime) is passed
            // as 2.
            _picker.UpdateDate(current.Year, current.Month - 1, current.Day);
            // Removing before adding keeps at most one subscription of OnDateChanged on the
            // picker.
            _picker.DateChanged -= OnDateChanged;
            _picker.DateChanged += OnDateChanged;
            container.AddView(_picker);

            var footer = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            footer.Orientation = Orientation.Horizontal;
            footer.SetBackgroundColor(Colors.White.ToColor());
            footer.SetPadding(Dimensions.Padding);

            // Width 0 with weight 0.5 on both buttons splits the footer width evenly between them.
            _cancelButton = ViewBuilder.CreateView<AppButton2>(Context, 0, Dimensions.ButtonHeight);
            _cancelButton.OnClicked -= OnButtonClick;
            _cancelButton.OnClicked += OnButtonClick;
            _cancelButton.SetPublicButtonType(ButtonType.Border, ColorScheme.Secondary);
            _cancelButton.SetMarginRight(Dimensions.Padding);

            _selectButton = ViewBuilder.CreateView<AppButton2>(Context, 0, Dimensions.ButtonHeight);
            _selectButton.OnClicked -= OnButtonClick;
            _selectButton.OnClicked += OnButtonClick;
            _selectButton.SetPublicButtonType(ButtonType.Default, ColorScheme.Secondary);

            footer.AddView(_cancelButton);
            footer.AddView(_selectButton);
            _cancelButton.SetWeight(0.5f);
            _selectButton.SetWeight(0.5f);

            Content.AddView(container);
            Content.AddView(footer);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<DatePickerDialog, DatePickerViewModel>();
            set.Bind(_title).For(v => v.Text).To(x => x.Title);
            set.Bind(_cancelButton).For(v => v.Command).To(x => x.C_Close);
            set.Bind(_selectButton).For(v => v.Command).To(x => x.C_SelectDate);
            set.Apply();
        }

        /// <summary>
        /// Reverses the zero-based month: MonthOfYear 11 becomes 12 (December). The new DateTime is
        /// at midnight with an unspecified kind.
        /// </summary>
        private void OnDateChanged(object sender, DatePicker.DateChangedEventArgs e)
        {
            ViewModel.CurrentDate = new DateTime(e.Year, e.MonthOfYear + 1, e.DayOfMonth);
        }

        /// <summary>
        /// Drops the time of day, treats the date as UTC midnight and counts milliseconds from
        /// Epoch; one day after Epoch gives 86,400,000.
        /// </summary>
        private static long ToMillis(DateTime date) =>
            (long)(DateTime.SpecifyKind(date.Date, DateTimeKind.Utc) - Epoch).TotalMilliseconds;
    }
}
