namespace DallaLia
{
	/// <summary>
	/// Class that extends functionality to the eRRGamepadAxial, as enums cannot be readily extended like classes. For the sake of encapsulation, it can be seen as though the following functions exist solely inside of eRRGamepadAxial.
	/// </summary>
	public static class eRRGamepadAxialExtensions
	{
		/// <param name="aGamepadAxial"></param>
		/// <returns>Whether or not this enum prefix is able to return an analogue value.</returns>
		public static bool IsAnalogue( this eRRGamepadAxial aGamepadAxial )
		{
			// Describes all axis that are analogue
			switch ( aGamepadAxial )
			{
				case eRRGamepadAxial.RightTrigger:
				case eRRGamepadAxial.LeftTrigger:
				case eRRGamepadAxial.UnifiedTrigger:
				case eRRGamepadAxial.LeftStickX:
				case eRRGamepadAxial.LeftStickY:
				case eRRGamepadAxial.LeftStickRight:
				case eRRGamepadAxial.LeftStickLeft:
				case eRRGamepadAxial.LeftStickUp:
				case eRRGamepadAxial.LeftStickDown:
				case eRRGamepadAxial.RightStickX:
				case eRRGamepadAxial.RightStickY:
				case eRRGamepadAxial.RightStickRight:
				case eRRGamepadAxial.RightStickLeft:
				case eRRGamepadAxial.RightStickUp:
				case eRRGamepadAxial.RightStickDown:
					return true;

				default:
					return false;
			}
		}
		
		/// <param name="aGamepadAxial"></param>
		/// <returns>Whether or not this eRRGamepadAxial prefix includes a negative axial in the binding (only applies to analogue ones).</returns>
		public static bool IncludesNegative( this eRRGamepadAxial aGamepadAxial )
		{
			// Describes all axis that have a negative axial
			switch ( aGamepadAxial )
			{
				// One signed axis that covers both triggers, so it needs a negative half.
				case eRRGamepadAxial.UnifiedTrigger ://   unified positive-is-right trigger axis
				case eRRGamepadAxial.LeftStickX:    //   \left*   ==>  negative is left   //   needs perpendicular
				case eRRGamepadAxial.LeftStickY:    //     * up   ==>  negative is down   //   /
				case eRRGamepadAxial.RightStickX:   //   \right*  ==>  negative is left   //   needs perpendicular
				case eRRGamepadAxial.RightStickY:   //     * up   ==>  negative is down   //   /
					return true;

				default:
					return false;
			}
		}

		/// <param name="aGamepadAxial"></param>
		/// <returns>Whether or not this eRRGamepadAxial prefix factors in a perpendicular direction</returns>
		public static bool HasPerpendicular( this eRRGamepadAxial aGamepadAxial )
		{
			// Describes all axis that have a perpendicular counterpart related to their input
			switch ( aGamepadAxial )
			{
				// Only the signed stick axes pair with a perpendicular axis; the one-sided stick
				// directions do not.
				case eRRGamepadAxial.LeftStickX:
				case eRRGamepadAxial.LeftStickY:
				case eRRGamepadAxial.RightStickX:
				case eRRGamepadAxial.RightStickY:
					return true;

				default:
					return false;
			}
		}
	}
}
