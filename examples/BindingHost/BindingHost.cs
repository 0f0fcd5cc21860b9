// Does at start what the Android runtime does with the binding assemblies shipped beside it, then
// prints the managed type that stands for each Java class name given.
// Usage: BindingHost <java/class/Name>...
using System;
using System.IO;
using System.Reflection;
using Android.Runtime;

public static class BindingHost {

	public static void RegisterBindings ()
	{
		foreach (var file in Directory.GetFiles (AppContext.BaseDirectory, "*.dll"))
			Assembly.LoadFrom (file).GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages").Invoke (null, null);
	}

	public static void Main (string[] args)
	{
		RegisterBindings ();
		foreach (var javaClass in args)
			Console.WriteLine ($"{javaClass} {TypeManager.GetJavaToManagedType (javaClass)?.FullName ?? "none"}");
	}
}
