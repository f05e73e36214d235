/*
 * The assemblies that the parsers' Evaluator.Eval may name types from: those of the program.
 */
using System;
using System.Reflection;

internal static class EvalAssemblyReferences
{
	public static readonly Assembly[] Value = AppDomain.CurrentDomain.GetAssemblies();
}
