/*
 * Exposes methods of the game's Localization class, and its parameterless constructor, as static
 * C# events that a mod joins with += and leaves with -=. Each event accessor finds the target
 * method by reflection, using its name, binding flags and exact parameter types, and hands that
 * method and the handler to MonoMod's HookEndpointManager, which installs or removes a detour on
 * it. Handlers take the shape of the hook_ delegates: they receive an orig_ delegate, the instance
 * and the arguments, and choose whether to call orig, change its arguments or replace its result.
 * Nothing is stored here; HookEndpointManager owns every registration.
 */
#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0618 // Type or member is obsolete
namespace On {
    /// <summary>
    /// Holder for the delegate types and events that target the game type; it shares that type's
    /// simple name, so every reference to the real class is written as global::Localization to
    /// avoid resolving to this static class instead.
    /// </summary>
    public static class Localization {
        /// <summary>
        /// Every hook_ delegate takes the matching orig_ delegate first, then the instance (self)
        /// for instance methods, then the hooked method's own parameters in order; its return type
        /// equals the hooked method's, so a handler returns what the caller receives, e.g. a
        /// handler that never invokes orig(self, key, text) leaves the method body unrun.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_AddWord(global::On.Localization.orig_AddWord orig, global::Localization self, string key, string text);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_Clear(global::On.Localization.orig_Clear orig, global::Localization self);
        /// <summary>
        /// A handler here may call orig(self, reader) and edit the returned nested list before
        /// handing it back, or build its own List&lt;List&lt;string&gt;&gt; without calling orig at
        /// all.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate global::System.Collections.Generic.List<global::System.Collections.Generic.List<string>> hook_DoQuoteLineSplit(global::On.Localization.orig_DoQuoteLineSplit orig, global::Localization self, global::System.IO.StringReader reader);
        /// <summary>
        /// Because word, wordStart and wordEnd are out parameters, C# requires a handler to assign
        /// all three on every return path, either by calling orig with its own out arguments or by
        /// setting them directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate bool hook_FindNextWord(global::On.Localization.orig_FindNextWord orig, global::Localization self, string text, int startIndex, out string word, out int wordStart, out int wordEnd);
        /// <summary>
        /// The emptyStringOnMissing flag reaches the handler unchanged; a handler that calls orig
        /// should pass it on, or the hooked method sees whatever value the handler substitutes.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate string hook_GetBoundKeyString(global::On.Localization.orig_GetBoundKeyString orig, global::Localization self, string bindingName, bool emptyStringOnMissing);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate global::System.Collections.Generic.List<string> hook_GetLanguages(global::On.Localization.orig_GetLanguages orig, global::Localization self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate string hook_GetNextLanguage(global::On.Localization.orig_GetNextLanguage orig, global::Localization self, string lang);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate string hook_GetPrevLanguage(global::On.Localization.orig_GetPrevLanguage orig, global::Localization self, string lang);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate string hook_GetSelectedLanguage(global::On.Localization.orig_GetSelectedLanguage orig, global::Localization self);
        /// <summary>
        /// No self parameter appears because the hooked Initialize is looked up as a static method;
        /// the handler receives only orig and calls orig() with no arguments.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_Initialize(global::On.Localization.orig_Initialize orig);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate string hook_InsertWords(global::On.Localization.orig_InsertWords orig, global::Localization self, string text, string[] words);
        /// <summary>
        /// Static like Initialize, so the handler gets just orig and the language string; its bool
        /// result is what the caller of IsLanguageSupported sees.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate bool hook_IsLanguageSupported(global::On.Localization.orig_IsLanguageSupported orig, string language);
        /// <summary>
        /// The handler receives the UnityEngine.TextAsset and language string before the hooked
        /// method does, so it can swap in a different asset or language when it calls orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate bool hook_LoadCSV(global::On.Localization.orig_LoadCSV orig, global::Localization self, global::UnityEngine.TextAsset file, string language);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate global::System.Collections.Generic.List<string> hook_LoadLanguages(global::On.Localization.orig_LoadLanguages orig, global::Localization self);
        /// <summary>
        /// The three Localize overloads share one method name, so their delegates carry a suffix
        /// built from the parameter types: _Transform here, _string and _string_StringArray below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_Localize_Transform(global::On.Localization.orig_Localize_Transform orig, global::Localization self, global::UnityEngine.Transform root);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate string hook_Localize_string(global::On.Localization.orig_Localize_string orig, global::Localization self, string text);
        /// <summary>
        /// The string[] words argument is passed as the same array reference, so a handler that
        /// edits its elements before calling orig changes what the hooked method reads.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate string hook_Localize_string_StringArray(global::On.Localization.orig_Localize_string_StringArray orig, global::Localization self, string text, string[] words);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_ReLocalizeAll(global::On.Localization.orig_ReLocalizeAll orig, global::Localization self, global::UnityEngine.Transform root);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_ReLocalizeVisible(global::On.Localization.orig_ReLocalizeVisible orig, global::Localization self, global::UnityEngine.Transform root);
        /// <summary>
        /// RemoveTextFromCache has two overloads, told apart here by TMPro.TMP_Text versus
        /// UnityEngine.UI.Text; a mod that wants both kinds of text must subscribe to both events.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_RemoveTextFromCache_TMP_Text(global::On.Localization.orig_RemoveTextFromCache_TMP_Text orig, global::Localization self, global::TMPro.TMP_Text text);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_RemoveTextFromCache_Text(global::On.Localization.orig_RemoveTextFromCache_Text orig, global::Localization self, global::UnityEngine.UI.Text text);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_SetLanguage(global::On.Localization.orig_SetLanguage orig, global::Localization self, string language);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_SetLanguageFromLocale(global::On.Localization.orig_SetLanguageFromLocale orig, global::Localization self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_SetStartupLanguage(global::On.Localization.orig_SetStartupLanguage orig, global::Localization self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate bool hook_SetupLanguage(global::On.Localization.orig_SetupLanguage orig, global::Localization self, string language);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate string hook_StripCitations(global::On.Localization.orig_StripCitations orig, global::Localization self, string s);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate string hook_Translate(global::On.Localization.orig_Translate orig, global::Localization self, string word);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate string hook_TranslateSingleId(global::On.Localization.orig_TranslateSingleId orig, global::Localization self, string locaId, string language);
        /// <summary>
        /// For the constructor hook, self is the object being built; code placed before the call to
        /// orig(self) runs before the constructor body, and code after it sees the fields that body
        /// has set.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_ctor(global::On.Localization.orig_ctor orig, global::Localization self);

        /// <summary>
        /// Each orig_ delegate has the hooked method's parameters with self prepended for instance
        /// methods; invoking it inside a handler continues to the next registered hook or, if none
        /// is left, to the hooked method itself.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_AddWord(global::Localization self, string key, string text);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_Clear(global::Localization self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate global::System.Collections.Generic.List<global::System.Collections.Generic.List<string>> orig_DoQuoteLineSplit(global::Localization self, global::System.IO.StringReader reader);
        /// <summary>
        /// Calling this from a handler fills the handler's own out variables, which it can then
        /// forward or adjust before assigning its own out parameters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate bool orig_FindNextWord(global::Localization self, string text, int startIndex, out string word, out int wordStart, out int wordEnd);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate string orig_GetBoundKeyString(global::Localization self, string bindingName, bool emptyStringOnMissing);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate global::System.Collections.Generic.List<string> orig_GetLanguages(global::Localization self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate string orig_GetNextLanguage(global::Localization self, string lang);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate string orig_GetPrevLanguage(global::Localization self, string lang);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate string orig_GetSelectedLanguage(global::Localization self);
        /// <summary>
        /// Takes no arguments at all, matching the static parameterless Initialize, so calling
        /// orig() inside a hook_Initialize handler needs nothing passed in.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_Initialize();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate string orig_InsertWords(global::Localization self, string text, string[] words);
        /// <summary>
        /// Static counterpart of the language check, with no self; a handler must supply the
        /// language string itself when it calls through.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate bool orig_IsLanguageSupported(string language);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate bool orig_LoadCSV(global::Localization self, global::UnityEngine.TextAsset file, string language);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate global::System.Collections.Generic.List<string> orig_LoadLanguages(global::Localization self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_Localize_Transform(global::Localization self, global::UnityEngine.Transform root);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate string orig_Localize_string(global::Localization self, string text);
        /// <summary>
        /// Shares the Localize name with the other two orig delegates but differs in parameters, so
        /// the C# compiler never mixes it up with orig_Localize_string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate string orig_Localize_string_StringArray(global::Localization self, string text, string[] words);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_ReLocalizeAll(global::Localization self, global::UnityEngine.Transform root);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_ReLocalizeVisible(global::Localization self, global::UnityEngine.Transform root);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_RemoveTextFromCache_TMP_Text(global::Localization self, global::TMPro.TMP_Text text);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_RemoveTextFromCache_Text(global::Localization self, global::UnityEngine.UI.Text text);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_SetLanguage(global::Localization self, string language);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_SetLanguageFromLocale(global::Localization self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_SetStartupLanguage(global::Localization self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate bool orig_SetupLanguage(global::Localization self, string language);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate string orig_StripCitations(global::Localization self, string s);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate string orig_Translate(global::Localization self, string word);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate string orig_TranslateSingleId(global::Localization self, string locaId, string language);
        /// <summary>
        /// Constructor counterpart: calling it runs the parameterless constructor body on the given
        /// self, which must be the same instance the handler received.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_ctor(global::Localization self);

        /// <summary>
        /// Nested holder for a nested type of the same name inside global::Localization; it
        /// declares only a delegate pair, and those delegates take no instance.
        /// </summary>
        public static class LocalizationConstants {
            /// <summary>
            /// The handler gets just orig because the hooked member has neither an instance nor
            /// parameters; calling orig() runs it.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_cctor(global::On.Localization.LocalizationConstants.orig_cctor orig);

            /// <summary>
            /// Parameterless and returns nothing, so the hook_cctor handler above can only choose
            /// whether and when to invoke it.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_cctor();
        }

        #region hooks

        /// <summary>
        /// The add accessor registers the handler as a detour on AddWord(string, string) and remove
        /// takes it off; the lookup combines Public and NonPublic with Instance so the method is
        /// found whatever its access level, and the Type[] must list the parameters exactly in
        /// order.
        /// </summary>
        public static event global::On.Localization.hook_AddWord AddWord {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AddWord>(typeof(global::Localization).GetMethod("AddWord", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string), typeof(string)}, null), value);
            // HookEndpointManager matches the handler by delegate instance, so a mod must keep the
            // same delegate it passed to += and pass that to -=; a fresh lambda with identical
            // code is a different instance.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AddWord>(typeof(global::Localization).GetMethod("AddWord", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string), typeof(string)}, null), value);
        }

        /// <summary>
        /// The empty Type[] makes GetMethod pick the Clear overload with no parameters, even if
        /// other overloads with parameters exist.
        /// </summary>
        public static event global::On.Localization.hook_Clear Clear {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Clear>(typeof(global::Localization).GetMethod("Clear", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Clear>(typeof(global::Localization).GetMethod("Clear", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Matching is by exact parameter type, so only a DoQuoteLineSplit taking
        /// System.IO.StringReader is selected, not one taking a base TextReader.
        /// </summary>
        public static event global::On.Localization.hook_DoQuoteLineSplit DoQuoteLineSplit {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_DoQuoteLineSplit>(typeof(global::Localization).GetMethod("DoQuoteLineSplit", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::System.IO.StringReader)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_DoQuoteLineSplit>(typeof(global::Localization).GetMethod("DoQuoteLineSplit", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::System.IO.StringReader)}, null), value);
        }

        public static event global::On.Localization.hook_FindNextWord FindNextWord {
            // Out parameters are matched with MakeByRefType, so the lookup asks for string&, int&
            // and int& after the plain string and int; plain typeof(string) or typeof(int) there
            // would not match this signature.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_FindNextWord>(typeof(global::Localization).GetMethod("FindNextWord", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string), typeof(int), typeof(string).MakeByRefType(), typeof(int).MakeByRefType(), typeof(int).MakeByRefType()}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_FindNextWord>(typeof(global::Localization).GetMethod("FindNextWord", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string), typeof(int), typeof(string).MakeByRefType(), typeof(int).MakeByRefType(), typeof(int).MakeByRefType()}, null), value);
        }

        /// <summary>
        /// Both a string and a bool parameter are required for the match, in that order;
        /// GetBoundKeyString(string) alone would not be selected.
        /// </summary>
        public static event global::On.Localization.hook_GetBoundKeyString GetBoundKeyString {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetBoundKeyString>(typeof(global::Localization).GetMethod("GetBoundKeyString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string), typeof(bool)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetBoundKeyString>(typeof(global::Localization).GetMethod("GetBoundKeyString", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string), typeof(bool)}, null), value);
        }

        /// <summary>
        /// Uses the same empty-type lookup as Clear, so only the parameterless GetLanguages
        /// instance method is detoured.
        /// </summary>
        public static event global::On.Localization.hook_GetLanguages GetLanguages {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetLanguages>(typeof(global::Localization).GetMethod("GetLanguages", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetLanguages>(typeof(global::Localization).GetMethod("GetLanguages", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// A handler returning something other than orig's result changes which language the caller
        /// steps to next, e.g. returning lang unchanged keeps the caller on the current language.
        /// </summary>
        public static event global::On.Localization.hook_GetNextLanguage GetNextLanguage {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetNextLanguage>(typeof(global::Localization).GetMethod("GetNextLanguage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetNextLanguage>(typeof(global::Localization).GetMethod("GetNextLanguage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
        }

        /// <summary>
        /// Mirrors GetNextLanguage: the same single string parameter and instance lookup, on the
        /// method that steps backward.
        /// </summary>
        public static event global::On.Localization.hook_GetPrevLanguage GetPrevLanguage {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetPrevLanguage>(typeof(global::Localization).GetMethod("GetPrevLanguage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetPrevLanguage>(typeof(global::Localization).GetMethod("GetPrevLanguage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
        }

        /// <summary>
        /// Parameterless instance lookup; a handler can return its own string instead of calling
        /// orig to override the reported selection.
        /// </summary>
        public static event global::On.Localization.hook_GetSelectedLanguage GetSelectedLanguage {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSelectedLanguage>(typeof(global::Localization).GetMethod("GetSelectedLanguage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSelectedLanguage>(typeof(global::Localization).GetMethod("GetSelectedLanguage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// This lookup uses Static rather than Instance, which is why hook_Initialize has no self;
        /// with Instance the reflection search would not find a static Initialize.
        /// </summary>
        public static event global::On.Localization.hook_Initialize Initialize {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Initialize>(typeof(global::Localization).GetMethod("Initialize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Initialize>(typeof(global::Localization).GetMethod("Initialize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// typeof(string[]) selects the overload whose second parameter is a string array; a params
        /// string[] parameter has the same type, so it also matches this lookup.
        /// </summary>
        public static event global::On.Localization.hook_InsertWords InsertWords {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_InsertWords>(typeof(global::Localization).GetMethod("InsertWords", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string), typeof(string[])}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_InsertWords>(typeof(global::Localization).GetMethod("InsertWords", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string), typeof(string[])}, null), value);
        }

        /// <summary>
        /// Static binding again, with one string parameter, matching the self-less
        /// hook_IsLanguageSupported delegate shape.
        /// </summary>
        public static event global::On.Localization.hook_IsLanguageSupported IsLanguageSupported {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsLanguageSupported>(typeof(global::Localization).GetMethod("IsLanguageSupported", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]{typeof(string)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsLanguageSupported>(typeof(global::Localization).GetMethod("IsLanguageSupported", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[]{typeof(string)}, null), value);
        }

        /// <summary>
        /// The parameter list pairs UnityEngine.TextAsset with a string, in that order; the
        /// handler's bool result is returned to whoever called LoadCSV.
        /// </summary>
        public static event global::On.Localization.hook_LoadCSV LoadCSV {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_LoadCSV>(typeof(global::Localization).GetMethod("LoadCSV", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::UnityEngine.TextAsset), typeof(string)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_LoadCSV>(typeof(global::Localization).GetMethod("LoadCSV", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::UnityEngine.TextAsset), typeof(string)}, null), value);
        }

        /// <summary>
        /// Instance, no parameters; a handler can append entries to the List&lt;string&gt; returned
        /// by orig before passing it back.
        /// </summary>
        public static event global::On.Localization.hook_LoadLanguages LoadLanguages {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_LoadLanguages>(typeof(global::Localization).GetMethod("LoadLanguages", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_LoadLanguages>(typeof(global::Localization).GetMethod("LoadLanguages", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// All three Localize events reflect on the same name, so the Type[] alone picks the
        /// overload; this one asks for a single UnityEngine.Transform parameter.
        /// </summary>
        public static event global::On.Localization.hook_Localize_Transform Localize_Transform {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Localize_Transform>(typeof(global::Localization).GetMethod("Localize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::UnityEngine.Transform)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Localize_Transform>(typeof(global::Localization).GetMethod("Localize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::UnityEngine.Transform)}, null), value);
        }

        /// <summary>
        /// Asks for (string, string[]), the two-argument Localize; the one-argument string overload
        /// is a separate event and is not affected by handlers added here.
        /// </summary>
        public static event global::On.Localization.hook_Localize_string_StringArray Localize_string_StringArray {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Localize_string_StringArray>(typeof(global::Localization).GetMethod("Localize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string), typeof(string[])}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Localize_string_StringArray>(typeof(global::Localization).GetMethod("Localize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string), typeof(string[])}, null), value);
        }

        /// <summary>
        /// A single typeof(string) matches only Localize(string); GetMethod with explicit types
        /// does exact matching, so neither the Transform nor the string[] overload is chosen.
        /// </summary>
        public static event global::On.Localization.hook_Localize_string Localize_string {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Localize_string>(typeof(global::Localization).GetMethod("Localize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Localize_string>(typeof(global::Localization).GetMethod("Localize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
        }

        /// <summary>
        /// Detours ReLocalizeAll(Transform); the handler receives the same root Transform and may
        /// pass a different one on to orig.
        /// </summary>
        public static event global::On.Localization.hook_ReLocalizeAll ReLocalizeAll {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ReLocalizeAll>(typeof(global::Localization).GetMethod("ReLocalizeAll", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::UnityEngine.Transform)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ReLocalizeAll>(typeof(global::Localization).GetMethod("ReLocalizeAll", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::UnityEngine.Transform)}, null), value);
        }

        /// <summary>
        /// Same Transform-only signature as ReLocalizeAll but a different method name, so the two
        /// hooks are independent and a mod may need both.
        /// </summary>
        public static event global::On.Localization.hook_ReLocalizeVisible ReLocalizeVisible {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ReLocalizeVisible>(typeof(global::Localization).GetMethod("ReLocalizeVisible", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::UnityEngine.Transform)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ReLocalizeVisible>(typeof(global::Localization).GetMethod("ReLocalizeVisible", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::UnityEngine.Transform)}, null), value);
        }

        /// <summary>
        /// Selects the RemoveTextFromCache overload taking UnityEngine.UI.Text; handlers on this
        /// event see no TMP_Text calls.
        /// </summary>
        public static event global::On.Localization.hook_RemoveTextFromCache_Text RemoveTextFromCache_Text {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_RemoveTextFromCache_Text>(typeof(global::Localization).GetMethod("RemoveTextFromCache", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::UnityEngine.UI.Text)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_RemoveTextFromCache_Text>(typeof(global::Localization).GetMethod("RemoveTextFromCache", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::UnityEngine.UI.Text)}, null), value);
        }

        /// <summary>
        /// Selects the RemoveTextFromCache overload taking TMPro.TMP_Text, the other half of the
        /// pair resolved by the lookup just above.
        /// </summary>
        public static event global::On.Localization.hook_RemoveTextFromCache_TMP_Text RemoveTextFromCache_TMP_Text {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_RemoveTextFromCache_TMP_Text>(typeof(global::Localization).GetMethod("RemoveTextFromCache", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::TMPro.TMP_Text)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_RemoveTextFromCache_TMP_Text>(typeof(global::Localization).GetMethod("RemoveTextFromCache", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::TMPro.TMP_Text)}, null), value);
        }

        /// <summary>
        /// Instance method with one string; a handler can rewrite the language argument, e.g.
        /// calling orig(self, otherLanguage), before the hooked method receives it.
        /// </summary>
        public static event global::On.Localization.hook_SetLanguage SetLanguage {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetLanguage>(typeof(global::Localization).GetMethod("SetLanguage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetLanguage>(typeof(global::Localization).GetMethod("SetLanguage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
        }

        /// <summary>
        /// Parameterless instance lookup; a handler that returns without calling orig means the
        /// hooked method's body never runs.
        /// </summary>
        public static event global::On.Localization.hook_SetLanguageFromLocale SetLanguageFromLocale {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetLanguageFromLocale>(typeof(global::Localization).GetMethod("SetLanguageFromLocale", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetLanguageFromLocale>(typeof(global::Localization).GetMethod("SetLanguageFromLocale", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Also parameterless; it and SetLanguageFromLocale are separate detours even though both
        /// take no arguments.
        /// </summary>
        public static event global::On.Localization.hook_SetStartupLanguage SetStartupLanguage {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetStartupLanguage>(typeof(global::Localization).GetMethod("SetStartupLanguage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetStartupLanguage>(typeof(global::Localization).GetMethod("SetStartupLanguage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Takes one string and returns bool, so the handler's return value, not orig's, decides
        /// what the caller receives.
        /// </summary>
        public static event global::On.Localization.hook_SetupLanguage SetupLanguage {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetupLanguage>(typeof(global::Localization).GetMethod("SetupLanguage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetupLanguage>(typeof(global::Localization).GetMethod("SetupLanguage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
        }

        /// <summary>
        /// One string in and one string out; a handler can post-process the string returned by orig
        /// before handing it back.
        /// </summary>
        public static event global::On.Localization.hook_StripCitations StripCitations {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_StripCitations>(typeof(global::Localization).GetMethod("StripCitations", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_StripCitations>(typeof(global::Localization).GetMethod("StripCitations", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
        }

        /// <summary>
        /// Same (string) signature as StripCitations but a different name, so the lookup by name
        /// keeps the two apart.
        /// </summary>
        public static event global::On.Localization.hook_Translate Translate {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Translate>(typeof(global::Localization).GetMethod("Translate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Translate>(typeof(global::Localization).GetMethod("Translate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string)}, null), value);
        }

        /// <summary>
        /// The two strings are matched by type only, so order carries the meaning: the delegate
        /// passes locaId first and language second, and a handler must keep that order when calling
        /// orig.
        /// </summary>
        public static event global::On.Localization.hook_TranslateSingleId TranslateSingleId {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TranslateSingleId>(typeof(global::Localization).GetMethod("TranslateSingleId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string), typeof(string)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TranslateSingleId>(typeof(global::Localization).GetMethod("TranslateSingleId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(string), typeof(string)}, null), value);
        }

        /// <summary>
        /// GetConstructor with Instance binding and an empty Type[] selects the parameterless
        /// instance constructor; the same lookup runs in add and remove so both reach the same
        /// constructor.
        /// </summary>
        public static event global::On.Localization.hook_ctor ctor {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::Localization).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            // As with the method events, removal needs the exact delegate instance that was added
            // to the constructor hook.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::Localization).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        #endregion
    }
}
#pragma warning restore CS0108 // hides inherited member
#pragma warning restore CS0618 // Type or member is obsolete
