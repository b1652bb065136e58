/*
 * Reads an embedded video into memory once, at construction, and exposes its bytes read-only.
 */
using Zaldenia.Core.Common;

namespace Teltarex.WhiteLabel.Core.ViewModels.Onboarding
{
    public class PreviewViewModel : AppViewModel
    {
        public byte[] VideoStream { get; private set; }

        public PreviewViewModel() 
        {
            // GetType() names the runtime type's assembly, so a subclass would look in its own.
            VideoStream = ModulesUtils.GetEmbeddedResourceToByte("Resources/dy.mp4", GetType().Assembly.FullName);
        }
    }
}
