/*
 * Fills static delegate fields by resolving types and methods from this assembly's manifest module
 * by metadata token.
 */
using System;
using System.Reflection;
using j3AmrhgkCleVTGdEwA;

namespace calbetro.Connection.Internal;

internal class DelegateProxyInitializer
{
	internal delegate void ObjectHandler(object o);

	internal static Module manifestModule;

	internal static void InitializeDelegates(int typemdt)
	{
		// typemdt is offset by 33554432 to form a type token, so a typemdt of 5 resolves token
		// 33554437.
		Type type = manifestModule.ResolveType(33554432 + typemdt);
		FieldInfo[] fields = type.GetFields();
		foreach (FieldInfo fieldInfo in fields)
		{
			MethodInfo method = (MethodInfo)manifestModule.ResolveMethod(fieldInfo.MetadataToken + 100663296);
			// The resolved type also serves as the delegate type. SetValue with a null target
			// requires static fields, and each field's method token is its own token plus
			// 100663296.
			fieldInfo.SetValue(null, (MulticastDelegate)Delegate.CreateDelegate(type, method));
		}
	}

	public DelegateProxyInitializer()
	{
		TKW1L3mlUyvXmg29jA.cpD1bC7EXp();
	}

	static DelegateProxyInitializer()
	{
		TKW1L3mlUyvXmg29jA.cpD1bC7EXp();
		manifestModule = typeof(DelegateProxyInitializer).Assembly.ManifestModule;
	}
}
