using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// List of all device categories that are supported. Gamepad includes any controller type plugged into the computer. This includes keyboard controllers on mobile devices.
/// </summary>
enum eDallaLiaDeviceClass
{
	/// <summary>
	/// Typically undefined input that would only be used by editor and if some error were to occur.
	/// </summary>
	Any     = 0,

	/// <summary>
	/// Indicates that the control comes from a touch display of some sort.
	/// </summary>
	Mobile  = 1,

	/// <summary>
	/// Indicates that the input is a key on a standard keyboard.
	/// </summary>
	KeyMouse = 2,

	/// <summary>
	/// Indicates that the control is some sort of button or analogue available with any controller type plugged into the computer.
	/// </summary>
	Gamepad = 3,
}

namespace DallaLia
{
	// DIRECTIONS

	/// <summary>
	/// Indicates which axis is being represented by the input.
	/// </summary>
	public enum eRRDeadzoneType
	{
		/// <summary>
		/// Indicates to process the controller input as a square space, where the X and Y axes will have a deadzone of Radius specified on each.
		/// </summary>
		Axial  = 0,

		/// <summary>
		/// Indicates to process the controller input as a sphere space, where the X and Y axes will have a deadzone of Radius specified on each.
		/// </summary>
		Radial = 1,
	}
}
