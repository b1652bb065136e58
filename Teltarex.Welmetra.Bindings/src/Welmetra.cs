using Teltarex.Welmetra.Bindings.Contracts;
using System.Linq;

namespace Teltarex.Welmetra.Bindings
{
	public static class Welmetra
	{
		private static IWelmetra _current;
		/// <summary>
		/// Created lazily on first access without locking, so two threads reading Current at once
		/// may each build an instance.
		/// </summary>
		public static IWelmetra Current => _current ?? (_current = GetCurrentWelmetraInstance());

		private static IWelmetra GetCurrentWelmetraInstance()
		{
			// Takes the first type in this assembly that implements IWelmetra; if there is none,
			// CreateInstance receives null.
			return System.Activator.CreateInstance(typeof(Welmetra).Assembly.DefinedTypes
				.FirstOrDefault(i => i.ImplementedInterfaces.Contains(typeof(IWelmetra)))) as IWelmetra;
		}
	}
}
