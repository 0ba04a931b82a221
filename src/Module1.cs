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
        for (int index = 0; index < text.Length; index++)
        {
            char current = text[index];
            // The int result is cast to char, so only the key's low 16 bits affect the output.
            result.Append((char)(current ^ key));
        }
        return result.ToString();
    }
}
