// Stand-in for the Lorvovo scanner SDK (not served here): LorvovoSDK.createDocumentQualityAnalyzer,
// which the app's LorvoVoController (Core.Declarations) calls but IO.Lorvovo.Sdk's (sealed, not partial) LorvovoSDK binding
// does not have. The analyzer itself is in stubs/Android/Mono.Android/Bindings/Scanner.Declarations.cs.
using IO.Lorvovo.Sdk.Process;

namespace IO.Lorvovo.Sdk
{
	public static class LorvovoSDKAdditions
	{
		extension (LorvovoSDK sdk)
		{
			/// <summary>A new analyzer for the picture quality of scanned documents.</summary>
			public DocumentQualityAnalyzer CreateDocumentQualityAnalyzer () => new DocumentQualityAnalyzer ();
		}
	}
}
