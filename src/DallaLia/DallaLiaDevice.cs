using System;
using System.Linq;
using UnityEngine;

namespace DallaLia
{
	/// <summary>
	/// Abstract container for hardware support. One implementation for keyboard and mouse, one for a host of standard gamepads, and one for mobile device support. Mobile interaction is generally off the table because it should rarely be used in a production environment.
	/// </summary>
	/// <typeparam name="AxialEnumType">An Enum with the full list expressible for this input method</typeparam>
	abstract class DallaLiaDevice<AxialEnumType>
	{
		//  ***************************************
		//  FUNCTIONS
		//  ***************************************

		protected DallaLiaDevice()
		{
		}

		/// <summary>
		/// Returns true if the corresponding axis for the given input type is held and all other axis are released.
		/// </summary>
		/// <param name="aAxial">The axis you want to query</param>
		/// <returns>True if this axis is held and all other axis are released</returns>
		protected internal abstract bool GetAxial(AxialEnumType aAxial);

		/// <summary>
		/// Returns true when the corresponding actions begins and is not held before this tick
		/// </summary>
		/// <returns>True when this action begins and the action is not held before this tick</returns>
		protected internal abstract bool GetAxialDown(AxialEnumType aAxial);

		/// <summary>
		/// Returns true when the corresponding actions is released and it was held last tick.
		/// </summary>
		/// <returns>true when the corresponding actions is released and it was held last tick</returns>
		protected internal abstract bool GetAxialUp(AxialEnumType aAxial);

		/// <summary>
		/// Returns the value of the axis from one to negative one. Uses Input.GetAxis(...) in Unity
		/// </summary>
		protected internal abstract float GetAxialAxis(AxialEnumType aAxial);
	}
}
