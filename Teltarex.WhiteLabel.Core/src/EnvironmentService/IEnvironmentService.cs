/*
 * Declares one read-only string property, EnvironmentHash, for implementations to supply.
 */
namespace Teltarex.WhiteLabel.Core.EnvironmentService
{
	public interface IEnvironmentService
	{
		string EnvironmentHash { get; }
	}
}
