/*
 * Takes an optional platform name and a list of action names from the command line, sets the
 * engine platform, and prints which input kinds that platform supports and where the config is
 * saved. It then registers one binding per name plus a default one, looks up each name and one
 * extra name, removes the first binding, and prints how three device bindings classify their
 * axials.
 */
using System;
using System.Linq;
using DallaLia;
using UnityEngine;

/// <summary>
/// Plays the host's part (choosing the platform) and a game script's part (keeping bindings).
/// Usage: example [RuntimePlatform] [ActionName ...]
/// </summary>
static class Program
{
	//  ***************************************
	//  Device bindings, subclassed as a library caller would
	//  ***************************************

	class GamepadBinding : RRGamepadInputBinding
	{
	}
	class KeyMouseBinding : RRKeyMouseInputBinding
	{
	}
	class MobileBinding : RRMobileInputBinding
	{
	}

	static void Main( string[] aArgs )
	{
		string[] tActionNames = aArgs;
		// Only a first argument that parses as a RuntimePlatform is consumed; otherwise every
		// argument becomes an action name and the platform stays at its default, WindowsEditor.
		if ( aArgs.Length > 0 && Enum.TryParse( aArgs[0], out RuntimePlatform tPlatform ) )
		{
			Application.platform = tPlatform;
			tActionNames = aArgs.Skip( 1 ).ToArray();
		}

		Console.WriteLine( "Platform: " + Application.platform );
		Console.WriteLine( "Supports mobile input: " + DallaLia.DallaLia.CanSupportMobileInput() );
		Console.WriteLine( "Supports keyboard-mouse: " + DallaLia.DallaLia.CanSupportKeyMouse() );
		Console.WriteLine( "Config save path: " + DallaLiaConfig.GetSavePath() );

		foreach ( string tName in tActionNames )
		{
			DallaLia.DallaLia.AddBinding( new RRActionBinding { ActionName = tName } );
		}
		// The default binding means there is at least one entry, so the index 0 read below exists
		// even when no names are given.
		DallaLia.DallaLia.AddBinding();
		PrintBindings();

		// Appending "Missing" shows the not-found result, unless that name was also given as an
		// action name.
		foreach ( string tName in tActionNames.Append( "Missing" ) )
		{
			RRActionBinding tFound = DallaLia.DallaLia.GetBindingByActionName( tName );
			Console.WriteLine( "Find \"" + tName + "\": " + ( tFound != null ? "found" : "not found" ) );
		}

		DallaLia.DallaLia.RemoveBinding( DallaLia.DallaLia.GetBindings()[0] );
		Console.WriteLine( "After removing the first:" );
		PrintBindings();

		// Classification follows the positive axial: LeftStickX prints analogue and perpendicular,
		// Key_W prints neither, and AccelerometerUp prints analogue only.
		PrintDevice( new GamepadBinding { PositiveAxial = eRRGamepadAxial.LeftStickX, NegativeAxial = eRRGamepadAxial.None } );
		PrintDevice( new KeyMouseBinding { PositiveAxial = eRRKeyMouseAxial.Key_W, NegativeAxial = eRRKeyMouseAxial.Key_S } );
		PrintDevice( new MobileBinding { PositiveAxial = eRRMobileAxial.AccelerometerUp, NegativeAxial = eRRMobileAxial.None } );
	}

	static void PrintBindings()
	{
		RRActionBinding[] tBindings = DallaLia.DallaLia.GetBindings();
		Console.WriteLine( "Bindings (" + tBindings.Length + "): " + string.Join( ", ", tBindings.Select( aBinding => aBinding.ActionName ) ) );
	}

	static void PrintDevice( DallaLiaBinding aBinding )
	{
		Console.WriteLine( aBinding.GetType().Name + " " + aBinding.PositiveAxialInt + "/" + aBinding.NegativeAxialInt
			+ ": analogue " + aBinding.IsAnalouge() + ", perpendicular " + aBinding.HasPerpendicular() );
	}
}
