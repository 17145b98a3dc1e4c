/// <summary>
/// Class that extends functionality to the eRRKeyMouseAxial, as enums cannot be readily extended like classes. For the sake of encapsulation, it can be seen as though the following functions exist solely inside of eRRKeyMouseAxial.
/// </summary>
public static class eRRKeyMouseAxialExtensions
{
	/// <param name="aKeyMouseAxial"></param>
	/// <returns>Whether or not this enum prefix is able to return an analogue value.</returns>
	public static bool IsAnalogue( this eRRKeyMouseAxial aKeyMouseAxial )
	{
		// Describes all axis that are analogue
		if ( (int)aKeyMouseAxial >= 500 )
		{
			// Range test rather than a list, so any value of 500 or more, including one without a
			// named member, counts as analogue.
			return true;
		}

		return false;
	}
	/// <param name="aKeyMouseAxial"></param>
	/// <returns>Whether or not this enum prefix includes a negative axial in the binding.</returns>
	public static bool IncludesNegative( this eRRKeyMouseAxial aKeyMouseAxial )
	{
		// Describes all axis that have a negative axial
		switch ( aKeyMouseAxial )
		{
			// Only the signed X and Y deltas span both directions; the Left, Right, Up and Down
			// deltas are one-sided halves.
			case eRRKeyMouseAxial.Mouse_DeltaX:
			case eRRKeyMouseAxial.Mouse_DeltaY:
			case eRRKeyMouseAxial.Mouse_DragDeltaX:
			case eRRKeyMouseAxial.Mouse_DragDeltaY:
				return true;

			default:
				return false;
		}
	}
	/// <param name="aKeyMouseAxial"></param>
	/// <returns>Whether or not this eRRKeyMouseAxial prefix factors in a perpendicular direction</returns>
	public static bool HasPerpendicular( this eRRKeyMouseAxial aKeyMouseAxial )
	{
		// Describes all axis that have a perpendicular counterpart related to their input
		switch ( aKeyMouseAxial )
		{
			case eRRKeyMouseAxial.Mouse_DeltaX:
			case eRRKeyMouseAxial.Mouse_DeltaY:
			case eRRKeyMouseAxial.Mouse_DragDeltaX:
			case eRRKeyMouseAxial.Mouse_DragDeltaY:
				return true;

			default:
				return false;
		}
	}
}
