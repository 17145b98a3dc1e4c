/*
 * Exercises the static action-binding store: adding, listing in insertion order, exact lookup,
 * removal and its no-op cases. It then reloads the config and reads its save path, and finally
 * checks how the current platform decides mobile and keyboard-mouse support.
 */
using DallaLia;
using UnityEngine;
using Xunit;

// The config and the platform are static, so no two tests may run at once.
[assembly: CollectionBehavior( DisableTestParallelization = true )]

/// <summary>
/// Action bindings, the config that holds them, and platform support.
/// </summary>
public class DallaLiaTests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so every test starts after its own reload.
	/// </summary>
	public DallaLiaTests()
	{
		// No asset exists here, so this gives every test a fresh, empty config.
		DallaLiaConfig.LoadConfig();
	}

	//  ***************************************
	//  Action bindings
	//  ***************************************

	[Fact]
	public void BindingsAreAddedListedFoundAndRemoved()
	{
		RRActionBinding tJump = new RRActionBinding { ActionName = "Jump" };
		DallaLia.DallaLia.AddBinding( tJump );
		DallaLia.DallaLia.AddBinding();

		// The parameterless AddBinding appends a binding named "New Action" after the one added
		// first.
		Assert.Equal( new[] { "Jump", "New Action" }, System.Array.ConvertAll( DallaLia.DallaLia.GetBindings(), aBinding => aBinding.ActionName ) );
		Assert.Same( tJump, DallaLia.DallaLia.GetBindingByActionName( "Jump" ) );

		DallaLia.DallaLia.RemoveBinding( tJump );
		Assert.Null( DallaLia.DallaLia.GetBindingByActionName( "Jump" ) );
		// Bindings on the config instance is the same store the static methods edit, so one entry
		// remains.
		Assert.Single( DallaLia.DallaLia.GetConfigInstance().Bindings );
	}

	[Fact]
	public void NullAndAbsentBindingsChangeNothing()
	{
		DallaLia.DallaLia.AddBinding( null );
		DallaLia.DallaLia.RemoveBinding( null );
		// A freshly constructed binding was never added, so removing it finds nothing to drop.
		DallaLia.DallaLia.RemoveBinding( new RRActionBinding() );

		Assert.Empty( DallaLia.DallaLia.GetBindings() );
		Assert.Null( DallaLia.DallaLia.GetBindingByActionName( "New Action" ) );
	}

	[Fact]
	public void GetBindingsReturnsACopy()
	{
		DallaLia.DallaLia.AddBinding();
		RRActionBinding[] tCopy = DallaLia.DallaLia.GetBindings();
		// Only the returned array changes, and the config's own list keeps its entry.
		tCopy[0] = null;

		Assert.NotNull( DallaLia.DallaLia.GetBindings()[0] );
	}

	[Fact]
	public void FindByNameIsExactAndFirstWins()
	{
		RRActionBinding tFirst = new RRActionBinding { ActionName = "Fire" };
		DallaLia.DallaLia.AddBinding( tFirst );
		// Duplicate names are accepted; lookup returns the first one added and matches case
		// exactly.
		DallaLia.DallaLia.AddBinding( new RRActionBinding { ActionName = "Fire" } );

		Assert.Same( tFirst, DallaLia.DallaLia.GetBindingByActionName( "Fire" ) );
		Assert.Null( DallaLia.DallaLia.GetBindingByActionName( "fire" ) );
	}

	//  ***************************************
	//  Config
	//  ***************************************

	[Fact]
	public void LoadConfigWithoutAnAssetStartsAnEmptyConfig()
	{
		DallaLia.DallaLia.AddBinding();
		DallaLiaConfig tOld = DallaLia.DallaLia.GetConfigInstance();

		DallaLiaConfig.LoadConfig();

		// With no asset to load, the reload installs a new config instance, so the earlier binding
		// is gone.
		Assert.NotSame( tOld, DallaLia.DallaLia.GetConfigInstance() );
		Assert.Empty( DallaLia.DallaLia.GetBindings() );
		Assert.Equal( "/MelroLix/Resources/", DallaLiaConfig.GetSaveFolder() );
		Assert.Equal( "DallaLia_Config", DallaLiaConfig.GetSaveFilename() );
		// The path joins folder, filename and extension: "/MelroLix/Resources/" +
		// "DallaLia_Config" + ".asset".
		Assert.Equal( "/MelroLix/Resources/DallaLia_Config.asset", DallaLiaConfig.GetSavePath() );
	}

	//  ***************************************
	//  Platform support
	//  ***************************************

	[Theory]
	[InlineData( RuntimePlatform.Android, true, false )]
	[InlineData( RuntimePlatform.OSXPlayer, false, true )]
	[InlineData( RuntimePlatform.MetroPlayerX64, true, true )]
	public void PlatformDecidesSupportedInput( RuntimePlatform aPlatform, bool aMobile, bool aKeyMouse )
	{
		// Android supports mobile input only, OSXPlayer supports keyboard-mouse only, and
		// MetroPlayerX64 supports both.
		Application.platform = aPlatform;

		Assert.Equal( aMobile, DallaLia.DallaLia.CanSupportMobileInput() );
		Assert.Equal( aKeyMouse, DallaLia.DallaLia.CanSupportKeyMouse() );
	}
}
