/*
 * Kinds of declaration file helper; None is what the parameterless helper constructor sets.
 */
namespace Teltarex.WhiteLabel.Core.Common
{
    public enum DeclarationFileHelperType
    {
        None,

        Image,
        Plus,
        Pdf,
        Summary,
        PlusPage
    }
}
