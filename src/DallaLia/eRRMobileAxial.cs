using System.Linq;

namespace DallaLia
{
	/// <summary>
	/// The complete list of mobile device input sensors such as accelerometers and touch.
	/// </summary>
	public enum eRRMobileAxial
	{
		None = 0,

		/// <summary>
		/// Result from Input.acceleration.x
		/// </summary>
		AccelerometerX = 1,

		/// <summary>
		/// Result from Input.acceleration.y
		/// </summary>
		AccelerometerY = 2,

		/// <summary>
		/// Result from Input.acceleration.z
		/// </summary>
		AccelerometerZ = 3,

		/// <summary>
		/// Result from Max( Input.acceleration.z, 0 )
		/// </summary>
		AccelerometerUp = 4,

		/// <summary>
		/// Result from Max( -Input.acceleration.z, 0 )
		/// </summary>
		AccelerometerDown = 5,

		/// <summary>
		/// Result from Max( Input.acceleration.x, 0 )
		/// </summary>
		AccelerometerForward = 6,

		/// <summary>
		/// Result from Max( -Input.acceleration.x, 0 )
		/// </summary>
		AccelerometerBack = 7,

		/// <summary>
		/// Result from Max( -Input.acceleration.y, 0 )
		/// </summary>
		AccelerometerLeft = 8,

		/// <summary>
		/// Result from Max( Input.acceleration.y, 0 )
		/// </summary>
		AccelerometerRight = 9,


		/// <summary>
		/// The drag axes continue the numbering after the accelerometer; these values are stored as
		/// ints in bindings, so renumbering breaks saved assets.
		/// </summary>
		DragDeltaX         = 10, // Last known down-position minus current position
		DragDeltaY         = 11,
		DragDeltaLeft      = 12,
		DragDeltaRight     = 13,
		DragDeltaUp        = 14,
		DragDeltaDown      = 15,

		/// <summary>
		/// HardwareBack is the only digital mobile input; IsAnalogue treats every other value as
		/// analogue.
		/// </summary>
		HardwareBack       = 16
	}
}
