using System;
using UnityEngine;

namespace DallaLia
{
	/// <summary>
	/// The wrapper object of an actual binding of Input. This goes with an enum input which is processed accordingly. This reports input by calling the input instance with the properly bound enums within the DallaLiaBinding.
	/// </summary>
	[Serializable]
	public abstract class DallaLiaBinding
	{
		/// <summary>
		/// Sets the axial id of the one that will be maximized.
		/// </summary>
		[SerializeField]
		public int PositiveAxialInt;

		/// <summary>
		/// Sets the axial id of the one that will be minimized.
		/// </summary>
		[SerializeField]
		public int NegativeAxialInt;

		/// <summary>
		/// The means of calculating the deadzone, whether that is against two axes or calculated by their root.
		/// If you are on mobile, perhaps this defines whether it is a drag delta, or a drag zone, or a touch percent.
		/// </summary>
		[SerializeField]
		public eRRDeadzoneType MobileDeadzoneType;

		/// <summary>
		/// Any value whose absolute value does not exceed this number will result in a value of 0.
		/// </summary>
		[SerializeField]
		public float MobileDeadzone;

		/// <summary>
		/// Any value whose absolute value exceeds this number will be treated as if it had exceeded only this number.
		/// </summary>
		[SerializeField]
		public float MobileSaturation;

		/// <summary>
		/// Any value whose absolute value exceeds dead zone will be converted between 0 and saturation.
		/// The curve of the conversion is dictated by turning the linear input into a power.`
		/// </summary>
		[SerializeField]
		public float MobileCurvePower;

		/// <returns>whether or not this binding is for an analogue value</returns>
		public abstract bool IsAnalouge();

		/// <returns>whether or not this binding has a perpendicular counterpart in the method that the input is defined</returns>
		public abstract bool HasPerpendicular();
	}

	/// <summary>
	/// Wrapper for bindings with physically analouge input on a gamepad
	/// </summary>
	[Serializable]
	public abstract class RRGamepadInputBinding : DallaLiaBinding
	{
		/// <summary>
		/// The positive-facing end of the axial pair
		/// </summary>
		public eRRGamepadAxial PositiveAxial
		{
			// The enum is stored as an int so it serializes the same way across all three binding
			// kinds; an int with no matching member casts through unchanged.
			get 
			{
				return (eRRGamepadAxial)PositiveAxialInt; 
			}
			set
			{
				PositiveAxialInt = (int)value; 
			}
		}

		/// <summary>
		/// The negative-facing end of the axial pair
		/// </summary>
		public eRRGamepadAxial NegativeAxial
		{
			get
			{
				return (eRRGamepadAxial)NegativeAxialInt;
			}
			set
			{
				NegativeAxialInt = (int)value;
			}
		}

		/// <summary>
		/// Used to determine whether or not a specific binding has the potential to return a fractional value.
		/// </summary>
		/// <returns>whether or not this binding is for an analogue value</returns>
		public override bool IsAnalouge()
		{
			// Analogue here means the positive axial carries its own negative half, not the result
			// of IsAnalogue. A trigger therefore reports false while UnifiedTrigger reports true.
			return eRRGamepadAxialExtensions.IncludesNegative(PositiveAxial);
		}

		/// <returns>whether or not this binding has a perpendicular counterpart in the method that the input is defined</returns>
		public override bool HasPerpendicular()
		{
			// Only the positive axial is consulted; NegativeAxial plays no part in either answer.
			return eRRGamepadAxialExtensions.HasPerpendicular(PositiveAxial);
		}
	}

	/// <summary>
	/// Wrapper for bindings with keyboard and mouse input keys or axes
	/// </summary>
	[Serializable]
	public abstract class RRKeyMouseInputBinding : DallaLiaBinding
	{
		/// <summary>
		/// The positive-facing end of the axial pair
		/// </summary>
		public eRRKeyMouseAxial PositiveAxial
		{
			// The int field is shared with the other binding kinds, so the same number reads as a
			// different control if the binding's type changes.
			get
			{
				return (eRRKeyMouseAxial)PositiveAxialInt;
			}
			set
			{
				PositiveAxialInt = (int)value;
			}
		}

		/// <summary>
		/// The negative-facing end of the axial pair
		/// </summary>
		public eRRKeyMouseAxial NegativeAxial
		{
			get
			{
				return (eRRKeyMouseAxial)NegativeAxialInt;
			}
			set
			{
				NegativeAxialInt = (int)value;
			}
		}

		/// <summary>
		/// Used to determine whether or not a specific binding has the potential to return a fractional value.
		/// </summary>
		/// <returns>whether or not this binding is for an analogue value</returns>
		public override bool IsAnalouge()
		{
			// True only for the four signed mouse delta axes; every key and every one-sided delta
			// gives false.
			return eRRKeyMouseAxialExtensions.IncludesNegative(PositiveAxial);
		}

		/// <returns>whether or not this binding has a perpendicular counterpart in the method that the input is defined</returns>
		public override bool HasPerpendicular()
		{
			return eRRKeyMouseAxialExtensions.HasPerpendicular(PositiveAxial);
		}
	}

	/// <summary>
	/// Wrapper for bindings with mobile input types
	/// </summary>
	[Serializable]
	public abstract class RRMobileInputBinding : DallaLiaBinding
	{
		/// <summary>
		/// The positive-facing end of the axial pair
		/// </summary>
		public eRRMobileAxial PositiveAxial
		{
			// The values of eRRMobileAxial start at 0 for None, so a freshly created binding reads
			// as None.
			get
			{
				return (eRRMobileAxial)PositiveAxialInt;
			}
			set
			{
				PositiveAxialInt = (int)value;
			}
		}

		/// <summary>
		/// The negative-facing end of the axial pair
		/// </summary>
		public eRRMobileAxial NegativeAxial
		{
			get
			{
				return (eRRMobileAxial)NegativeAxialInt;
			}
			set
			{
				NegativeAxialInt = (int)value;
			}
		}

		/// <summary>
		/// Used to determine whether or not a specific binding has the potential to return a fractional value.
		/// </summary>
		/// <returns>whether or not this binding is for an analogue value</returns>
		public override bool IsAnalouge()
		{
			// True for the three raw accelerometer axes and the two signed drag axes. The
			// one-sided directions and HardwareBack give false.
			return eRRMobileAxialExtensions.IncludesNegative(PositiveAxial);
		}

		/// <returns>whether or not this binding has a perpendicular counterpart in the method that the input is defined</returns>
		public override bool HasPerpendicular()
		{
			return eRRMobileAxialExtensions.HasPerpendicular(PositiveAxial);
		}
	}
}
