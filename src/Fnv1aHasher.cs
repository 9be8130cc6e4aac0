/// <summary>
/// Folds each UTF-16 character of a string into a 32-bit hash by XOR then multiply; null yields 0.
/// </summary>
internal sealed class Fnv1aHasher
{
    #region Static Methods
    internal static uint ComputeFnv1aHash(string text)
    {
        uint hash = 0u;
        if (text == null)
        {
            return (hash);
        }
        hash = 2166136261u;
        for (int i = 0; i < text.Length; i++)
        {
            hash = (text[i] ^ hash) * 16777619u;
        }
        return (hash);
    }
    #endregion
}
