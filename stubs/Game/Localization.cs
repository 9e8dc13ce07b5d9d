/*
 * Stand-in for the game's Localization class: every method that On.Localization targets, with the
 * same names, parameters and static-ness, and plain bodies worked out from the arguments (a word
 * table filled by AddWord and read by Translate, a current language set by SetLanguage). No game
 * logic is rebuilt. NoInlining keeps each call a real call, so a patch is seen by every caller.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class Localization
{
    private static readonly List<string> languages = new List<string> { "English", "German", "French" };

    public static bool initialized;

    public readonly Dictionary<string, string> words = new Dictionary<string, string>();

    public readonly List<object> removedTexts = new List<object>();

    public string language;

    public bool constructed;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public Localization()
    {
        constructed = true;
        language = "English";
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void Initialize()
    {
        initialized = true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsLanguageSupported(string language)
    {
        return languages.Contains(language);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddWord(string key, string text)
    {
        words[key] = text;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Clear()
    {
        words.Clear();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<List<string>> DoQuoteLineSplit(StringReader reader)
    {
        var lines = new List<List<string>>();
        for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
        {
            lines.Add(new List<string>(line.Split(',')));
        }
        return lines;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool FindNextWord(string text, int startIndex, out string word, out int wordStart, out int wordEnd)
    {
        wordStart = text.IndexOf('$', startIndex);
        wordEnd = wordStart < 0 ? -1 : text.IndexOfAny(new[] { ' ', '$' }, wordStart + 1);
        if (wordStart >= 0 && wordEnd < 0)
        {
            wordEnd = text.Length;
        }
        word = wordStart < 0 ? null : text.Substring(wordStart + 1, wordEnd - wordStart - 1);
        return wordStart >= 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetBoundKeyString(string bindingName, bool emptyStringOnMissing)
    {
        return emptyStringOnMissing ? "" : "[" + bindingName + "]";
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<string> GetLanguages()
    {
        return new List<string>(languages);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetNextLanguage(string lang)
    {
        return languages[(languages.IndexOf(lang) + 1) % languages.Count];
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetPrevLanguage(string lang)
    {
        return languages[(languages.IndexOf(lang) + languages.Count - 1) % languages.Count];
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetSelectedLanguage()
    {
        return language;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string InsertWords(string text, string[] words)
    {
        return string.Format(text, words);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool LoadCSV(TextAsset file, string language)
    {
        foreach (List<string> row in DoQuoteLineSplit(new StringReader(file.text)))
        {
            AddWord(row[0], row[row.Count - 1]);
        }
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<string> LoadLanguages()
    {
        return GetLanguages();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Localize(Transform root)
    {
        root.name = Translate(root.name);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string Localize(string text)
    {
        return Translate(text);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string Localize(string text, string[] words)
    {
        return InsertWords(Translate(text), words);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ReLocalizeAll(Transform root)
    {
        Localize(root);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ReLocalizeVisible(Transform root)
    {
        Localize(root);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RemoveTextFromCache(Text text)
    {
        removedTexts.Add(text);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RemoveTextFromCache(TMP_Text text)
    {
        removedTexts.Add(text);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetLanguage(string language)
    {
        this.language = language;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetLanguageFromLocale()
    {
        SetLanguage("English");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetStartupLanguage()
    {
        SetLanguageFromLocale();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool SetupLanguage(string language)
    {
        SetLanguage(language);
        return IsLanguageSupported(language);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string StripCitations(string s)
    {
        return s.Replace("\"", "");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string Translate(string word)
    {
        return words.TryGetValue(word, out string text) ? text : "[" + word + "]";
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string TranslateSingleId(string locaId, string language)
    {
        return language == this.language ? Translate(locaId) : "[" + locaId + "]";
    }
}
