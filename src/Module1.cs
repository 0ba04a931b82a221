/*
 * XORs every character of a string with an integer key, and serves only callers from its own
 * assembly.
 */
using System.Reflection;
using System.Text;

internal class Module1
{
    public static string SERT(string text, int key)
    {
        if (Assembly.GetExecutingAssembly().FullName != Assembly.GetCallingAssembly().FullName)
        {
            return null;
        }

        StringBuilder result = new StringBuilder();
        string source = text;
        for (int index = 0; index < source.Length; index++)
        {
            char current = source[index];
            // The int result is cast to char, so only the key's low 16 bits affect the output.
            result.Append((char)(current ^ key));
        }
        return result.ToString();
    }
}
