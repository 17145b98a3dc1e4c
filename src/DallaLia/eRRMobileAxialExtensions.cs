namespace DallaLia
{
	/// <summary>
	/// Class that extends functionality to the eRRMobileAxial, as enums cannot be readily extended like classes. For the sake of encapsulation, it can be seen as though the following functions exist solely inside of eRRMobileAxial.
	/// </summary>
	public static class eRRMobileAxialExtensions
	{
		/// <param name="aMobileAxial"></param>
		/// <returns>Whether or not this enum prefix is able to return an analogue value.</returns>
		public static bool IsAnalogue( this eRRMobileAxial aMobileAxial )
		{
			// Describes all axis that are analogue
			if ( aMobileAxial == eRRMobileAxial.HardwareBack )
			{
				// Everything else, including None and any unnamed value, falls through to true
				// below.
				return false;
			}

			return true;
		}

		/// <param name="aMobileAxial"></param>
		/// <returns>Whether or not this eRRMobileAxial prefix includes a negative axial in the binding (only applies to analogue ones).</returns>
		public static bool IncludesNegative( this eRRMobileAxial aMobileAxial )
		{
			// Describes all axis that have a negative axial
			switch ( aMobileAxial )
			{
				// The raw accelerometer axes and the signed drag axes range over both signs; the
				// clamped directions such as AccelerometerUp never go below zero.
				case eRRMobileAxial.AccelerometerX :
				case eRRMobileAxial.AccelerometerY :
				case eRRMobileAxial.AccelerometerZ :
				case eRRMobileAxial.DragDeltaX:
				case eRRMobileAxial.DragDeltaY:
					return true;

				default:
					return false;
			}
		}

		/// <param name="aMobileAxial"></param>
		/// <returns>Whether or not this eRRMobileAxial prefix factors in a perpendicular direction</returns>
		public static bool HasPerpendicular( this eRRMobileAxial aMobileAxial )
		{
			// Describes all axis that have a perpendicular counterpart related to their input
			switch ( aMobileAxial )
			{
				case eRRMobileAxial.AccelerometerX:
				case eRRMobileAxial.AccelerometerY:
				case eRRMobileAxial.AccelerometerZ:
				case eRRMobileAxial.DragDeltaX:
				case eRRMobileAxial.DragDeltaY:
					return true;

				default:
					return false;
			}
		}
	}
}
