/*
 * Checks, for each device enum, whether an axial is analogue, includes a negative range and has a
 * perpendicular axis. It then checks that device bindings store their axials as ints and classify
 * themselves by the positive axial alone.
 */
using DallaLia;
using Xunit;

/// <summary>
/// Axial classification and the device bindings built on it.
/// </summary>
public class AxialTests
{
	/// <summary>
	/// Empty subclasses let the tests build device bindings the way a caller of the library would.
	/// </summary>
	class GamepadBinding : RRGamepadInputBinding
	{
	}
	class KeyMouseBinding : RRKeyMouseInputBinding
	{
	}
	class MobileBinding : RRMobileInputBinding
	{
	}

	//  ***************************************
	//  Axial rules
	//  ***************************************

	[Theory]
	[InlineData( eRRGamepadAxial.LeftStickX, true, true, true )]
	[InlineData( eRRGamepadAxial.RightTrigger, true, false, false )]
	[InlineData( eRRGamepadAxial.UnifiedTrigger, true, true, false )]
	[InlineData( eRRGamepadAxial.FaceButtonBottom, false, false, false )]
	public void GamepadAxialRules( eRRGamepadAxial aAxial, bool aAnalogue, bool aNegative, bool aPerpendicular )
	{
		// The rows show a pattern: a stick axis has all three properties, a trigger is analogue
		// but positive-only, the unified trigger adds a negative range without a perpendicular,
		// and a face button has none.
		Assert.Equal( aAnalogue, aAxial.IsAnalogue() );
		Assert.Equal( aNegative, aAxial.IncludesNegative() );
		Assert.Equal( aPerpendicular, aAxial.HasPerpendicular() );
	}

	[Theory]
	[InlineData( eRRKeyMouseAxial.Key_W, false, false, false )]
	[InlineData( eRRKeyMouseAxial.Mouse_DeltaX, true, true, true )]
	[InlineData( eRRKeyMouseAxial.Mouse_DeltaLeft, true, false, false )]
	public void KeyMouseAxialRules( eRRKeyMouseAxial aAxial, bool aAnalogue, bool aNegative, bool aPerpendicular )
	{
		// Key_W is digital, Mouse_DeltaX spans both directions and has a perpendicular, and
		// Mouse_DeltaLeft is a one-sided analogue delta.
		Assert.Equal( aAnalogue, aAxial.IsAnalogue() );
		Assert.Equal( aNegative, aAxial.IncludesNegative() );
		Assert.Equal( aPerpendicular, aAxial.HasPerpendicular() );
	}

	[Theory]
	[InlineData( eRRMobileAxial.AccelerometerZ, true, true, true )]
	[InlineData( eRRMobileAxial.AccelerometerUp, true, false, false )]
	[InlineData( eRRMobileAxial.HardwareBack, false, false, false )]
	public void MobileAxialRules( eRRMobileAxial aAxial, bool aAnalogue, bool aNegative, bool aPerpendicular )
	{
		Assert.Equal( aAnalogue, aAxial.IsAnalogue() );
		Assert.Equal( aNegative, aAxial.IncludesNegative() );
		Assert.Equal( aPerpendicular, aAxial.HasPerpendicular() );
	}

	//  ***************************************
	//  Device bindings
	//  ***************************************

	[Fact]
	public void DeviceBindingsKeepAxialsAsIntsAndFollowThePositiveAxial()
	{
		// The negative axial RightTrigger has no perpendicular, yet the binding reports one
		// because LeftStickX, the positive axial, decides.
		GamepadBinding tGamepad = new GamepadBinding { PositiveAxial = eRRGamepadAxial.LeftStickX, NegativeAxial = eRRGamepadAxial.RightTrigger };
		Assert.Equal( (int)eRRGamepadAxial.LeftStickX, tGamepad.PositiveAxialInt );
		Assert.Equal( eRRGamepadAxial.RightTrigger, tGamepad.NegativeAxial );
		Assert.True( tGamepad.IsAnalouge() );
		Assert.True( tGamepad.HasPerpendicular() );

		// Here the analogue Mouse_DeltaX sits on the negative side, so both checks stay false and
		// follow Key_W.
		KeyMouseBinding tKeyMouse = new KeyMouseBinding { PositiveAxial = eRRKeyMouseAxial.Key_W, NegativeAxial = eRRKeyMouseAxial.Mouse_DeltaX };
		Assert.Equal( (int)eRRKeyMouseAxial.Key_W, tKeyMouse.PositiveAxialInt );
		Assert.False( tKeyMouse.IsAnalouge() );
		Assert.False( tKeyMouse.HasPerpendicular() );

		// Setting only the int form shows that the enum and int views share one value, and the
		// untouched positive side reads as None.
		MobileBinding tMobile = new MobileBinding { NegativeAxialInt = (int)eRRMobileAxial.DragDeltaX };
		Assert.Equal( eRRMobileAxial.None, tMobile.PositiveAxial );
		Assert.Equal( eRRMobileAxial.DragDeltaX, tMobile.NegativeAxial );
		tMobile.PositiveAxial = eRRMobileAxial.AccelerometerX;
		Assert.True( tMobile.IsAnalouge() );
		Assert.True( tMobile.HasPerpendicular() );
	}
}
