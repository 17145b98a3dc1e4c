using System;
using System.Collections.Generic;
using UnityEngine;

namespace DallaLia
{
	/// <summary>
	/// The class that wraps a specific action in the game in a mobile structure for easy modification on runtime. It is a way of controlling what Input does in various ways. Use this to create some sort of input editing window at runtime or prior for the player. It is also a great way to let the players test the controls.
	/// </summary>
	[Serializable]
	public class RRActionBinding
	{
		/// <summary>
		/// The name of the action bindings. This is reported by an DallaLia when this RRActionBinding is detected to be sufficiently... actualized.
		/// </summary>
		public string ActionName = "New Action";

		/// <summary>
		/// The List of DallaLiaBinding's for Gamepads
		/// </summary>
		private List<List<RRGamepadInputBinding>>  GamepadBindings  = new List<List<RRGamepadInputBinding>>();

		/// <summary>
		/// The List of DallaLiaBinding's for Keyboard-Mouse setups
		/// </summary>
		private List<List<RRKeyMouseInputBinding>> KeyMouseBindings = new List<List<RRKeyMouseInputBinding>>();

		/// <summary>
		/// The List of DallaLiaBinding's for Mobiles
		/// </summary>
		private List<List<RRMobileInputBinding>>   MobileBindings = new List<List<RRMobileInputBinding>>();
	}
}
