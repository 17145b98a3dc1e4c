namespace DallaLia
{
	/// <summary>
	/// The implementation of input for gamepads. Currently only a generic implementation of input for any gamepad type.
	/// </summary>
	abstract class RRGamepad : DallaLiaDevice<eRRGamepadAxial>
	{
		/// <summary>
		/// Protected so that only subclasses can construct a gamepad.
		/// </summary>
		protected RRGamepad()
		{

		}
	}
}
