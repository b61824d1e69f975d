/*
 * Declares an empty serializable class with no fields or methods.
 */
namespace Localization
{
    [System.Serializable]
    public class FontForLanguage
    {
    }
}
