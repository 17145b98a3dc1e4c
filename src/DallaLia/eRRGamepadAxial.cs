namespace DallaLia
{
	/// <summary>
	/// The list of all available axes that a controller can have. This will include all controllers plugged into the user's computer, so it can include keyboard controllers on mobile devices.
	/// </summary>
	public enum eRRGamepadAxial
	{
		None = 0,

		FaceButtonBottom = 1,
		FaceButtonRight = 2,
		FaceButtonLeft = 3,
		FaceButtonTop = 4,

		/// <summary>
		/// Implicit values continue from 4, so RightTrigger is 5 and so on. Inserting a member
		/// above shifts every later value and changes what saved bindings point to.
		/// </summary>
		RightTrigger,
		LeftTrigger,
		UnifiedTrigger,

		LeftShoulder,
		RightShoulder,

		LeftStickButton,
		RightStickButton,

		LeftStickX,
		LeftStickY,
		LeftStickRight,
		LeftStickLeft,
		LeftStickUp,
		LeftStickDown,

		RightStickX,
		RightStickY,
		RightStickRight,
		RightStickLeft,
		RightStickUp,
		RightStickDown,

		SpecialButtonRight,
		SpecialButtonLeft,

		DpadUp,
		DpadDown,
		DpadLeft,
		DpadRight
	}
}
