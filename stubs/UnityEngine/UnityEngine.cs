//  ***************************************
//  Plain stand-in for the Unity engine, which cannot run outside the editor or a player.
//  It holds only the members that src/ calls; it loads no assets and renders nothing.
//  ***************************************

using System;

namespace UnityEngine
{
	/// <summary>
	/// Base of every engine object.
	/// </summary>
	public class Object
	{
	}

	/// <summary>
	/// A data object that lives outside any scene.
	/// </summary>
	public class ScriptableObject : Object
	{
		public static T CreateInstance<T>() where T : ScriptableObject, new()
		{
			return new T();
		}
	}

	/// <summary>
	/// Asset loading from Resources folders. No asset can be packed outside the engine, so none is ever found.
	/// </summary>
	public static class Resources
	{
		public static Object Load( string aPath )
		{
			return null;
		}
	}

	public static class Debug
	{
		public static void Log( object aMessage )
		{
			Console.WriteLine( aMessage );
		}
	}

	/// <summary>
	/// The platforms that src/ names.
	/// </summary>
	public enum RuntimePlatform
	{
		WindowsEditor,
		WindowsPlayer,
		OSXEditor,
		OSXPlayer,
		OSXDashboardPlayer,
		IPhonePlayer,
		Android,
		MetroPlayerX86,
		MetroPlayerX64,
		MetroPlayerARM,
	}

	public static class Application
	{
		/// <summary>
		/// The platform the game runs on. The engine sets it; here the host chooses it, and it starts as the editor.
		/// </summary>
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.WindowsEditor;
	}

	[AttributeUsage( AttributeTargets.Field )]
	public sealed class SerializeFieldAttribute : Attribute
	{
	}
}
