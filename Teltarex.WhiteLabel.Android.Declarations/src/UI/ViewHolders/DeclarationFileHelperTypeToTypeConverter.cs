/*
 * Declares an internal class whose only member is an empty public constructor; it holds no state.
 */
using Teltarex.WhiteLabel.Core.Declarations.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common;

namespace Teltarex.WhiteLabel.Android.Declarations.UI.ViewHolders
{
    class DeclarationFileHelperTypeToTypeConverter
    {
        public DeclarationFileHelperTypeToTypeConverter()
        {
        }
    }
}
