/*
 * List item holding a collection of filter commands built from the constructor arguments.
 */
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;

using Zaldenia.Core.BL.List;
using Zaldenia.Core.Interactions;

using Microsoft.Maui.Devices;

namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class VerticalButtonListItem : BaseListItem
{
	public AppObservableCollection<BaseFilterCommand> Commands { get; }

	public VerticalButtonListItem(params BaseFilterCommand[] commands) : base() =>
		Commands = new AppObservableCollection<BaseFilterCommand>(commands);

	public async Task Update()
	{
		// Only on iOS is a change notification for Commands raised, and it runs on the main
		// thread; other platforms return at once.
		if (DeviceInfo.Platform != DevicePlatform.iOS) return;

		await MainThread.InvokeOnMainThreadAsync(() => RaisePropertyChanged(nameof(Commands)));
	}
}
