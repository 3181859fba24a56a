using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Finds forbidden words in text the player writes (names, chat, declarations). The words come one
/// per line from wordsAsset; matching ignores letter case. Found words are replaced by replaceChar.
/// </summary>
public class WordFilterUtility : MonoBehaviour
{
    public TextAsset wordsAsset;
    public char replaceChar = '*';

    List<string> mWords;

    List<string> words
    {
        get
        {
            if (mWords == null)
            {
                mWords = new List<string>();
                if (wordsAsset != null && !string.IsNullOrEmpty(wordsAsset.text))
                {
                    string[] lines = wordsAsset.text.Split('\n');
                    for (int i = 0; i < lines.Length; i++)
                    {
                        string w = lines[i].Trim();
                        if (w.Length > 0)
                        {
                            mWords.Add(w.ToLowerInvariant());
                        }
                    }
                    // Longer words first, so a word inside a longer one does not cut it short.
                    mWords.Sort((x, y) => y.Length.CompareTo(x.Length));
                }
            }
            return mWords;
        }
    }

    /// <summary>
    /// Gives in output the text with forbidden words replaced, and returns whether any was found.
    /// With isCheckQT (for names) a character that is neither a letter nor a digit also counts as
    /// forbidden.
    /// </summary>
    public bool filter(string input, out string output, bool isCheckQT = false)
    {
        output = input;
        if (string.IsNullOrEmpty(input))
        {
            return false;
        }

        bool found = false;
        char[] chars = input.ToCharArray();
        string lower = input.ToLowerInvariant();
        List<string> list = words;
        for (int i = 0; i < list.Count; i++)
        {
            string w = list[i];
            int idx = lower.IndexOf(w, System.StringComparison.Ordinal);
            while (idx >= 0)
            {
                found = true;
                for (int j = idx; j < idx + w.Length; j++)
                {
                    chars[j] = replaceChar;
                }
                idx = lower.IndexOf(w, idx + w.Length, System.StringComparison.Ordinal);
            }
        }

        if (isCheckQT)
        {
            for (int i = 0; i < input.Length; i++)
            {
                if (!char.IsLetterOrDigit(input[i]))
                {
                    found = true;
                    break;
                }
            }
        }

        if (found)
        {
            output = new string(chars);
        }
        return found;
    }
}
