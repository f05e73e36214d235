// Stand-in for the UnityScript runtime that the converted scripts call: UnityScript.Lang (Array, Extensions,
// UnityRuntimeServices: late-bound calls by reflection) and UnityScript.Scripting (Evaluator.Eval of the one
// statement form that the parsers build: "name = a.GetComponent(typeof(T)).Field;").
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace UnityScript.Lang
{
    public class Array : CollectionBase, IEnumerable
    {
        public Array() { }
        public Array(IEnumerable items) { foreach (var i in items) InnerList.Add(i); }
        public static implicit operator Array(System.Array a) { return new Array((IEnumerable)a); }
        public int length { get { return Count; } }
        public object this[int i] { get { return InnerList[i]; } set { InnerList[i] = value; } }
        public int Add(object o) { return InnerList.Add(o); }
        public int Push(object o) { InnerList.Add(o); return Count; }
        public void Reverse() { InnerList.Reverse(); }
        public string Join(string sep) { return string.Join(sep, InnerList.Cast<object>()); }
        public System.Array ToBuiltin(Type t)
        {
            var a = System.Array.CreateInstance(t, Count);
            for (int i = 0; i < Count; i++) a.SetValue(InnerList[i], i);
            return a;
        }
        public override string ToString() { return Join(","); }
    }

    public static class Extensions
    {
        public static int get_length(System.Array a) { return a.Length; }
    }

    public static class UnityRuntimeServices
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Invoke(object target, string name, object[] args, Type scriptBaseType)
        {
            // The first method with the right number of parameters is taken, whatever the types of
            // the arguments, and each argument that does not fit is converted with
            // Convert.ChangeType, so overloads that share a parameter count are not told apart.
            var m = target.GetType().GetMethods(Flags).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length)
                ?? throw new MissingMethodException(target.GetType().Name, name);
            var ps = m.GetParameters();
            var conv = args.Select((a, i) => a == null || ps[i].ParameterType.IsInstanceOfType(a) ? a : Convert.ChangeType(a, ps[i].ParameterType)).ToArray();
            object result;
            try { result = m.Invoke(target, conv); }
            catch (TargetInvocationException e) { throw e.InnerException; }
            // a UnityScript call of a coroutine starts it
            if (result is IEnumerator routine && target is UnityEngine.MonoBehaviour mb && scriptBaseType.IsInstanceOfType(mb))
                return mb.StartCoroutine(routine);
            return result;
        }

        public static object GetProperty(object target, string name)
        {
            var t = target.GetType();
            var f = t.GetField(name, Flags);
            if (f != null) return f.GetValue(target);
            var p = t.GetProperty(name, Flags) ?? throw new MissingMemberException(t.Name, name);
            return p.GetValue(target);
        }

        public static IEnumerator GetEnumerator(object o) { return o is IEnumerable e ? e.GetEnumerator() : new object[] { o }.GetEnumerator(); }

        // UnityScript writes a changed loop variable back to its collection; a reference needs no write-back.
        public static void Update(IEnumerator e, object newValue) { }
    }
}

namespace UnityScript.Scripting
{
    public class EvaluationDomain { }

    public interface IEvaluationDomainProvider
    {
        EvaluationDomain GetEvaluationDomain();
        string[] GetImports();
        Assembly[] GetAssemblyReferences();
    }

    public class EvaluationContext
    {
        public IEvaluationDomainProvider ScriptContainer { get; private set; }
        public EvaluationContext() { }
        public EvaluationContext(IEvaluationDomainProvider container) { ScriptContainer = container; }
    }

    public static class Evaluator
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly Regex Statement = new Regex(@"^\s*(\w+)\s*=\s*(\w+)\s*\.\s*GetComponent\s*\(\s*typeof\s*\(\s*(\w+)\s*\)\s*\)\s*\.\s*(\w+)\s*;?\s*$");

        /// <summary>Evaluates "name = a.GetComponent(typeof(T)).Field;" with the names of the context and of its container.</summary>
        public static object Eval(EvaluationContext context, string code)
        {
            var m = Statement.Match(code);
            if (!m.Success) throw new NotSupportedException("The stand-in evaluator only knows 'name = a.GetComponent(typeof(T)).Field;': " + code);
            var holder = Lookup(context, m.Groups[2].Value) as UnityEngine.GameObject
                ?? throw new MissingMemberException(m.Groups[2].Value + " is not a GameObject");
            var type = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => context.ScriptContainer == null || context.ScriptContainer.GetAssemblyReferences().Contains(a))
                .Select(a => a.GetType(m.Groups[3].Value)).FirstOrDefault(t => t != null)
                ?? throw new TypeLoadException(m.Groups[3].Value);
            var component = holder.GetComponent(type) ?? throw new NullReferenceException(m.Groups[3].Value + " on " + holder.name);
            var field = type.GetField(m.Groups[4].Value, Flags) ?? throw new MissingFieldException(type.Name, m.Groups[4].Value);
            var value = field.GetValue(component);
            var target = context.GetType().GetField(m.Groups[1].Value, Flags) ?? throw new MissingFieldException(context.GetType().Name, m.Groups[1].Value);
            target.SetValue(context, value);
            return value;
        }

        static object Lookup(EvaluationContext context, string name)
        {
            var f = context.GetType().GetField(name, Flags);
            if (f != null) return f.GetValue(context);
            var c = context.ScriptContainer;
            f = c == null ? null : c.GetType().GetField(name, Flags);
            if (f == null) throw new MissingFieldException(name);
            return f.GetValue(c);
        }
    }
}
