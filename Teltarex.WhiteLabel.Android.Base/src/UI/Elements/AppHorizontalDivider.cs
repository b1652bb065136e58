/*
 * A plain view drawn as a full-width line in the divider color, with its height taken from the
 * shared divider dimension at construction.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Views;
using Zaldenia.Android.Base.Mvx.Extensions;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements;

public class AppHorizontalDivider : View
{	
	public AppHorizontalDivider(Context context): base(context) => Initialize();


	private void Initialize()
	{
		LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, Dimensions.DividerHeight);
		SetBackgroundColor(Colors.Divider.ToColor());
		// The minimum height keeps the line visible if a parent replaces the layout parameters set
		// above.
		SetMinimumHeight(Dimensions.DividerHeight);
	}
}
