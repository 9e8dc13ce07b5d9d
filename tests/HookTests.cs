/*
 * One test for each way a mod uses a hook, through the On.Localization and IL.GuiUtils events
 * and the game stand-ins. Every test unhooks what it hooks; they patch the same methods, so none
 * run in parallel.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using MonoMod.Cil;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class HookTests
{
    [Fact]
    public void HookChangesResultAndPassesOtherArguments()
    {
        Localization loc = new Localization();
        loc.AddWord("HI", "hello");
        // The handler upper-cases the word before calling orig, so the body looks up "HI", finds
        // "hello", and the handler appends "!"; "hi" giving "hello!" shows orig reached the body
        // with the changed argument.
        On.Localization.hook_Translate hook = (orig, self, word) => orig(self, word.ToUpper()) + "!";
        On.Localization.Translate += hook;
        try
        {
            Assert.Equal("hello!", loc.Translate("hi"));
        }
        finally
        {
            On.Localization.Translate -= hook;
        }
    }

    [Fact]
    public void HandlerThatSkipsOrigLeavesBodyUnrun()
    {
        Localization loc = new Localization();
        // The handler never calls orig, so the prefix returns false and the body's words[key] =
        // text never runs, which leaves words empty.
        On.Localization.hook_AddWord hook = (orig, self, key, text) => { };
        On.Localization.AddWord += hook;
        try
        {
            loc.AddWord("a", "b");
            Assert.Empty(loc.words);
        }
        finally
        {
            On.Localization.AddWord -= hook;
        }
    }

    [Fact]
    public void UnhookRestoresMethodAndIgnoresHandlerNeverAdded()
    {
        Localization loc = new Localization();
        On.Localization.hook_Translate hook = (orig, self, word) => "hooked";
        On.Localization.hook_Translate neverAdded = (orig, self, word) => "other";
        On.Localization.Translate += hook;
        // This delegate is not in the chain, so nothing is taken off and Translate stays patched;
        // removing the real handler after it empties the chain and unpatches Translate, which then
        // falls back to the key in brackets.
        On.Localization.Translate -= neverAdded;
        Assert.Equal("hooked", loc.Translate("x"));
        On.Localization.Translate -= hook;
        Assert.Equal("[x]", loc.Translate("x"));
    }

    [Fact]
    public void HandlersChainInTheOrderAdded()
    {
        Localization loc = new Localization();
        On.Localization.hook_Translate first = (orig, self, word) => orig(self, word + "1") + "1";
        On.Localization.hook_Translate second = (orig, self, word) => orig(self, word + "2") + "2";
        On.Localization.Translate += first;
        On.Localization.Translate += second;
        try
        {
            // first, added earlier, runs outermost and passes "x1" on; second passes "x12" to the
            // body, which has no such word and returns "[x12]"; second appends "2", then first
            // appends "1", giving "[x12]21".
            Assert.Equal("[x12]21", loc.Translate("x"));
        }
        finally
        {
            On.Localization.Translate -= first;
            On.Localization.Translate -= second;
        }
        Assert.Equal("[x]", loc.Translate("x"));
    }

    [Fact]
    public void StaticMethodsAreHooked()
    {
        // The field is static, so it is reset first to give the skipped Initialize a known false
        // to leave in place.
        Localization.initialized = false;
        // Static targets give their handlers no self, so hook_Initialize takes only orig.
        On.Localization.hook_Initialize skip = orig => { };
        // Klingon is not in the three-language list, so a true result can only come from this
        // handler passing German to the body; after removal the body alone answers false.
        On.Localization.hook_IsLanguageSupported alias = (orig, language) => orig(language == "Klingon" ? "German" : language);
        On.Localization.Initialize += skip;
        On.Localization.IsLanguageSupported += alias;
        try
        {
            Localization.Initialize();
            Assert.False(Localization.initialized);
            Assert.True(Localization.IsLanguageSupported("Klingon"));
        }
        finally
        {
            On.Localization.Initialize -= skip;
            On.Localization.IsLanguageSupported -= alias;
        }
        Assert.False(Localization.IsLanguageSupported("Klingon"));
    }

    [Fact]
    public void OutParametersPassBothWays()
    {
        On.Localization.hook_FindNextWord hook = (On.Localization.orig_FindNextWord orig, Localization self, string text, int startIndex, out string word, out int wordStart, out int wordEnd) =>
        {
            bool found = orig(self, text, startIndex, out word, out wordStart, out wordEnd);
            word = word.ToUpper();
            wordEnd += 100;
            return found;
        };
        On.Localization.FindNextWord += hook;
        try
        {
            Assert.True(new Localization().FindNextWord("say $hi now", 0, out string word, out int wordStart, out int wordEnd));
            // In "say $hi now" the body finds '$' at 4 and the next space at 7, so word is "hi"
            // and wordEnd 7; the handler's "HI" and 107 reach the caller because the chain copies
            // the handler's arguments back into the call's out values.
            Assert.Equal(("HI", 4, 107), (word, wordStart, wordEnd));
        }
        finally
        {
            On.Localization.FindNextWord -= hook;
        }
    }

    [Fact]
    public void OverloadEventsReachOnlyTheirOverload()
    {
        Localization loc = new Localization();
        Transform root = new Transform { name = "x" };
        Text text = new Text();
        TMP_Text tmpText = new TMP_Text();
        On.Localization.hook_Localize_string localize = (orig, self, s) => "hooked";
        On.Localization.hook_RemoveTextFromCache_Text remove = (orig, self, t) => { };
        On.Localization.Localize_string += localize;
        On.Localization.RemoveTextFromCache_Text += remove;
        try
        {
            Assert.Equal("hooked", loc.Localize("x"));
            // Localize(string, string[]) calls Translate itself rather than the hooked overload,
            // and string.Format with no words leaves "[x]" as it is; Localize(Transform) likewise
            // goes straight to Translate.
            Assert.Equal("[x]", loc.Localize("x", new string[0]));
            loc.Localize(root);
            Assert.Equal("[x]", root.name);
            loc.RemoveTextFromCache(text);
            loc.RemoveTextFromCache(tmpText);
            // Only the Text overload's handler skips the body, so the TMP_Text is the one object
            // recorded.
            Assert.Equal(new object[] { tmpText }, loc.removedTexts);
        }
        finally
        {
            On.Localization.Localize_string -= localize;
            On.Localization.RemoveTextFromCache_Text -= remove;
        }
    }

    [Fact]
    public void ConstructorHookRunsBeforeBody()
    {
        // Starts true so that a false afterwards proves the handler ran and read the field before
        // the body set it.
        bool seenBeforeBody = true;
        On.Localization.hook_ctor before = (orig, self) =>
        {
            seenBeforeBody = self.constructed;
            orig(self);
        };
        On.Localization.ctor += before;
        try
        {
            Assert.True(new Localization().constructed);
            Assert.False(seenBeforeBody);
        }
        finally
        {
            On.Localization.ctor -= before;
        }
        // Without a call to orig the constructor body never runs, so constructed keeps its default
        // false.
        On.Localization.hook_ctor skip = (orig, self) => { };
        On.Localization.ctor += skip;
        try
        {
            Assert.False(new Localization().constructed);
        }
        finally
        {
            On.Localization.ctor -= skip;
        }
    }

    [Fact]
    public void ManipulatorsRewriteTheBodyAndUnmodifyReappliesTheRest()
    {
        ILContext.Manipulator toRight = il => il.Instrs.Single(i => i.opcode == OpCodes.Stfld).operand = typeof(Selectable).GetField("selectOnRight");
        // toSelf turns the load of b into a load of a, so the stored value is a itself; applied
        // after toRight, the call sets a.selectOnRight to a and leaves selectOnLeft null.
        ILContext.Manipulator toSelf = il => il.Instrs.Single(i => i.opcode == OpCodes.Ldarg_1).opcode = OpCodes.Ldarg_0;
        Selectable a = new Selectable();
        Selectable b = new Selectable();
        IL.GuiUtils.SetNavigationLeft += toRight;
        IL.GuiUtils.SetNavigationLeft += toSelf;
        try
        {
            GuiUtils.SetNavigationLeft(a, b);
            Assert.Same(a, a.selectOnRight);
            Assert.Null(a.selectOnLeft);
            IL.GuiUtils.SetNavigationLeft -= toRight;
            // Removing toRight applies toSelf again to the body as written, where ldarg.1 is still
            // present for its Single to find; the store goes back to selectOnLeft, still with a.
            GuiUtils.SetNavigationLeft(a, b);
            Assert.Same(a, a.selectOnLeft);
        }
        finally
        {
            IL.GuiUtils.SetNavigationLeft -= toSelf;
        }
        // With no manipulator left the transpiler is removed and the plain body stores b.
        GuiUtils.SetNavigationLeft(a, b);
        Assert.Same(b, a.selectOnLeft);
    }

    [Fact]
    public void ExceptionFromBodyReachesCallerUnwrapped()
    {
        On.Localization.hook_LoadCSV hook = (orig, self, file, language) => orig(self, file, language);
        On.Localization.LoadCSV += hook;
        try
        {
            // The body throws on file.text inside a reflection call; its TargetInvocationException
            // is unwrapped, so the caller sees the NullReferenceException itself.
            Assert.Throws<NullReferenceException>(() => new Localization().LoadCSV(null, "English"));
            Assert.Equal("[x]", new Localization().Translate("x"));
        }
        finally
        {
            On.Localization.LoadCSV -= hook;
        }
    }

    [Fact]
    public void EveryEventFindsItsMethod()
    {
        EventInfo[] events = typeof(On.Localization).GetEvents().Concat(typeof(IL.GuiUtils).GetEvents()).ToArray();
        Assert.Equal(33, events.Length);
        foreach (EventInfo e in events)
        {
            MethodInfo invoke = e.EventHandlerType.GetMethod("Invoke");
            // Each handler is compiled from the delegate's Invoke signature and returns the
            // default of its return type, or nothing for void; the events are static, so the
            // target is null, and adding then removing runs both accessors of every event without
            // leaving a hook in place.
            Delegate handler = Expression.Lambda(e.EventHandlerType, Expression.Default(invoke.ReturnType), invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType))).Compile();
            e.AddEventHandler(null, handler);
            e.RemoveEventHandler(null, handler);
        }
    }
}
