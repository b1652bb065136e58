/*
 * Delegate types for update-started and update-finished events.
 */
namespace Zaldenia.Core.SAL;

public delegate void UpdateStartedEventHandler(object sender, EventArgs e);
public delegate void UpdateFinishedEventHandler(object sender, EventArgs e);
