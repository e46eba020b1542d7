using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Language texts by id, read once from the id=text lines of Language.txt beside the program.
/// </summary>
internal static class ResourceText
{
    private static Dictionary<int, string> texts;

    /// <summary>
    /// An id with no line in the file gives empty text.
    /// </summary>
    public static string GetText(int id)
    {
        if (texts == null)
        {
            Dictionary<int, string> loaded = new Dictionary<int, string>();
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language.txt")))
            {
                int split = line.IndexOf('=');
                int key;
                if (split > 0 && int.TryParse(line.Substring(0, split), out key))
                {
                    loaded[key] = line.Substring(split + 1);
                }
            }
            texts = loaded;
        }
        string text;
        return texts.TryGetValue(id, out text) ? text : string.Empty;
    }
}
