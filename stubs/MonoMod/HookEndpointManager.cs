/*
 * Small replacement, written for this project, of the four MonoMod HookEndpointManager members that
 * the hook library calls. MonoMod is not here: the patching is handed on to Lib.Harmony. Add and
 * Remove keep a chain of hook_ handlers for each method, run in place of its body by a Harmony
 * prefix; Modify and Unmodify keep its IL manipulators, applied by a Harmony transpiler. Not
 * MonoMod's code.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.ExceptionServices;
using HarmonyLib;
using MonoMod.Cil;

namespace MonoMod.RuntimeDetour.HookGen
{
    public static class HookEndpointManager
    {
        private static readonly Harmony harmony = new Harmony("MonoMod.RuntimeDetour.HookGen.HookEndpointManager");

        // One lock for both tables and every Harmony call, so a patch that re-runs the transpiler
        // never waits on another thread's registration.
        private static readonly object gate = new object();

        private static readonly Dictionary<MethodBase, Delegate[]> hooks = new Dictionary<MethodBase, Delegate[]>();

        private static readonly Dictionary<MethodBase, Delegate[]> manipulators = new Dictionary<MethodBase, Delegate[]>();

        private static readonly ConcurrentDictionary<Type, Func<Func<object[], object>, Delegate>> origMakers = new ConcurrentDictionary<Type, Func<Func<object[], object>, Delegate>>();

        // Set just before the innermost orig calls the method itself, so the prefix lets the body run.
        [ThreadStatic]
        private static bool bypass;

        /// <summary>
        /// Runs hook in place of method for every caller; handlers added earlier run first, and each
        /// one's orig goes on to the next, the last one's to the method itself.
        /// </summary>
        public static void Add<T>(MethodBase method, Delegate hook)
        {
            lock (gate)
            {
                Delegate[] chain = Registered(hooks, method);
                hooks[method] = chain.Append(hook).ToArray();
                if (chain.Length == 0)
                {
                    bool returns = method is MethodInfo info && info.ReturnType != typeof(void);
                    harmony.Patch(method, prefix: new HarmonyMethod(typeof(HookEndpointManager), returns ? nameof(PrefixResult) : nameof(Prefix)));
                }
            }
        }

        /// <summary>
        /// Takes hook off method's chain; a handler never added changes nothing, and the method runs
        /// unpatched once none is left.
        /// </summary>
        public static void Remove<T>(MethodBase method, Delegate hook)
        {
            lock (gate)
            {
                if (TakeOff(hooks, method, hook) && hooks[method].Length == 0)
                {
                    harmony.Unpatch(method, HarmonyPatchType.Prefix, harmony.Id);
                }
            }
        }

        /// <summary>
        /// Applies callback, an ILContext.Manipulator, to method's body after those added before it.
        /// </summary>
        public static void Modify<T>(MethodBase method, Delegate callback)
        {
            lock (gate)
            {
                Delegate[] applied = Registered(manipulators, method);
                manipulators[method] = applied.Append(callback).ToArray();
                Reapply(method, applied.Length > 0);
            }
        }

        /// <summary>
        /// Takes callback off method and applies the manipulators that are left to its body as written.
        /// </summary>
        public static void Unmodify<T>(MethodBase method, Delegate callback)
        {
            lock (gate)
            {
                if (TakeOff(manipulators, method, callback))
                {
                    Reapply(method, true);
                }
            }
        }

        // Rebuilds method from its body as written with the manipulators now registered on it.
        private static void Reapply(MethodBase method, bool transpiled)
        {
            if (transpiled)
            {
                harmony.Unpatch(method, HarmonyPatchType.Transpiler, harmony.Id);
            }
            if (manipulators[method].Length > 0)
            {
                harmony.Patch(method, transpiler: new HarmonyMethod(typeof(HookEndpointManager), nameof(Transpiler)));
            }
        }

        private static Delegate[] Registered(Dictionary<MethodBase, Delegate[]> table, MethodBase method)
        {
            return table.TryGetValue(method, out Delegate[] list) ? list : Array.Empty<Delegate>();
        }

        // Takes the last entry equal to item off method's list; false when there is none.
        private static bool TakeOff(Dictionary<MethodBase, Delegate[]> table, MethodBase method, Delegate item)
        {
            Delegate[] list = Registered(table, method);
            int index = Array.LastIndexOf(list, item);
            if (index >= 0)
            {
                table[method] = list.Where((_, i) => i != index).ToArray();
            }
            return index >= 0;
        }

        private static IEnumerable<CodeInstruction> Transpiler(IEnumerable<CodeInstruction> instructions, MethodBase __originalMethod)
        {
            ILContext il = new ILContext(__originalMethod, instructions.ToList());
            lock (gate)
            {
                foreach (ILContext.Manipulator manipulator in Registered(manipulators, __originalMethod))
                {
                    manipulator(il);
                }
            }
            return il.Instrs;
        }

        // For void methods and the constructor.
        private static bool Prefix(MethodBase __originalMethod, object __instance, object[] __args)
        {
            object result = null;
            return Detour(__originalMethod, __instance, __args, ref result);
        }

        private static bool PrefixResult(MethodBase __originalMethod, object __instance, object[] __args, ref object __result)
        {
            return Detour(__originalMethod, __instance, __args, ref __result);
        }

        // Runs the handler chain in place of the body and returns false; true lets the body run,
        // when the innermost orig is calling it. result is left alone then: Harmony unboxes it after
        // the prefix, so a null would fail for a value type.
        private static bool Detour(MethodBase method, object self, object[] args, ref object result)
        {
            Delegate[] chain;
            lock (gate)
            {
                chain = Registered(hooks, method);
            }
            if (bypass || chain.Length == 0)
            {
                bypass = false;
                return true;
            }
            result = Call(method, chain, 0, self, args);
            return false;
        }

        // Calls chain[index] with an orig that goes on to the next handler, or past the end the method
        // itself; out values come back in args.
        private static object Call(MethodBase method, Delegate[] chain, int index, object self, object[] args)
        {
            if (index == chain.Length)
            {
                bypass = true;
                try
                {
                    return Unwrapped(() => method.Invoke(self, args));
                }
                finally
                {
                    bypass = false;
                }
            }
            Delegate hook = chain[index];
            object[] withSelf = method.IsStatic ? args : args.Prepend(self).ToArray();
            int skip = withSelf.Length - args.Length;
            Type origType = hook.GetType().GetMethod("Invoke").GetParameters()[0].ParameterType;
            Delegate orig = origMakers.GetOrAdd(origType, MakeOrigMaker)(all =>
            {
                object[] nextArgs = all.Skip(skip).ToArray();
                object nextResult = Call(method, chain, index + 1, skip == 0 ? null : all[0], nextArgs);
                nextArgs.CopyTo(all, skip);
                return nextResult;
            });
            object[] hookArgs = withSelf.Prepend(orig).ToArray();
            object result = Unwrapped(() => hook.DynamicInvoke(hookArgs));
            Array.Copy(hookArgs, 1 + skip, args, 0, args.Length);
            return result;
        }

        private static object Unwrapped(Func<object> call)
        {
            try
            {
                return call();
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        // Compiles a maker of origType delegates: each packs its arguments into an array, hands it
        // to next, then writes the out values and the result back to its caller.
        private static Func<Func<object[], object>, Delegate> MakeOrigMaker(Type origType)
        {
            MethodInfo invoke = origType.GetMethod("Invoke");
            ParameterExpression next = Expression.Parameter(typeof(Func<object[], object>), "next");
            ParameterExpression all = Expression.Variable(typeof(object[]), "all");
            ParameterExpression result = Expression.Variable(typeof(object), "result");
            ParameterExpression[] parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            List<Expression> body = new List<Expression>
            {
                Expression.Assign(all, Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))))),
                Expression.Assign(result, Expression.Invoke(next, all))
            };
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].IsByRef)
                {
                    body.Add(Expression.Assign(parameters[i], Expression.Convert(Expression.ArrayIndex(all, Expression.Constant(i)), parameters[i].Type)));
                }
            }
            body.Add(invoke.ReturnType == typeof(void) ? Expression.Empty() : Expression.Convert(result, invoke.ReturnType));
            LambdaExpression orig = Expression.Lambda(origType, Expression.Block(invoke.ReturnType, new[] { all, result }, body), parameters);
            return Expression.Lambda<Func<Func<object[], object>, Delegate>>(orig, next).Compile();
        }
    }
}
