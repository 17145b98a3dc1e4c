using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DallaLia
{
	/// <summary>
	/// Less traditional implementation of input. Not meant to dethrone UnityInput, but to provide more simplistic input for Mobil Oddessay.
	/// </summary>
	public class DallaLia
	{
		//  ***************************************
		//  VARIABLES
		//  ***************************************

		private static DallaLiaConfig sConfig;
        /// <summary>
        /// Lazily loads on first read, so any call into DallaLia works without an explicit
        /// LoadConfig; LoadConfig assigns the result back through the setter below.
        /// </summary>
        internal static DallaLiaConfig Config
        {
            get
            {
                // Unity objects compare equal to null once destroyed, so a destroyed config also
                // triggers a reload here.
                if (sConfig == null)
                {
                    DallaLiaConfig.LoadConfig();
                }
                return sConfig;
            }
            set { sConfig = value; }
        }

		private static List<RRGamepad> sConnectedGamepads = new List<RRGamepad>();

		private static RRMobileInput sMobileInput = null;
		private static RRKeyMouse sKeyMouseInput = null;


		//  ***************************************
		//  FUNCTIONS
		//  ***************************************

        public static RRActionBinding[] GetBindings()
        {
            // Returns a copy, so adding or removing items in the returned array does not change
            // the stored list.
            return Config.Bindings.ToArray();
        }

        public static void AddBinding()
        {
            AddBinding( new RRActionBinding() );
        }
        /// <summary>
        /// Null is ignored. The same instance can be added twice, since no duplicate check is made.
        /// </summary>
        public static void AddBinding(RRActionBinding aNewBinding)
        {
            if ( aNewBinding != null )
            {
                Config.Bindings.Add( aNewBinding );
            }
        }
        public static void RemoveBinding(RRActionBinding aOldBinding)
        {
            if (aOldBinding != null)
            {
                // List.Remove drops only the first matching instance and does nothing if it is
                // absent.
                Config.Bindings.Remove(aOldBinding);
            }
        }
        /// <summary>
        /// Exact, case-sensitive match. When several bindings share a name the first in list order
        /// wins; null is returned when none match.
        /// </summary>
        public static RRActionBinding GetBindingByActionName(string aActionName)
        {
            foreach ( RRActionBinding tBinding in Config.Bindings )
            {
                if ( tBinding.ActionName == aActionName )
                {
                    return tBinding;
                }
            }
            return null;
        }

        public static DallaLiaConfig GetConfigInstance()
        {
            return Config;
        }

		/// <summary>
		/// Use this to determine whether or not code pertaining to mobile input should execute.
		/// This only indicates whether or not mobile input should be supported. There may actually not be any mobile input taking place.
		/// </summary>
		public static bool CanSupportMobileInput()
		{
			// The Metro (Windows Store) players count as both mobile and keyboard-mouse, so both
			// devices can be created on those platforms.
			if ( Application.platform == RuntimePlatform.Android
			  || Application.platform == RuntimePlatform.IPhonePlayer
			  || Application.platform == RuntimePlatform.MetroPlayerARM
			  || Application.platform == RuntimePlatform.MetroPlayerX64
			  || Application.platform == RuntimePlatform.MetroPlayerX86 )
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Use this to determine whether or not keyboard and mouse input should be supported. This indicates that the current platform supports keyboard and mouse, not that any input is actually being given.
		/// </summary>
		public static bool CanSupportKeyMouse()
		{
			if ( Application.platform == RuntimePlatform.WindowsEditor
			  || Application.platform == RuntimePlatform.WindowsPlayer
			  || Application.platform == RuntimePlatform.OSXEditor
			  || Application.platform == RuntimePlatform.OSXPlayer
			  || Application.platform == RuntimePlatform.OSXDashboardPlayer
			  || Application.platform == RuntimePlatform.MetroPlayerARM
			  || Application.platform == RuntimePlatform.MetroPlayerX64
			  || Application.platform == RuntimePlatform.MetroPlayerX86 )
			{
				return true;
			}

			return false;
		}



		/// <summary>
		/// Determines which input types can be supported and goes ahead and initializes the gateway for each one.
		/// </summary>
		private static void InitializeInputDevices()
		{
			// The two checks are independent rather than exclusive, so a platform may get both
			// gateways.
			if ( CanSupportKeyMouse() )
			{
				sKeyMouseInput = new RRKeyMouse();
			}

			if ( CanSupportMobileInput() )
			{
				sMobileInput = new RRMobileInput();
			}
		}
	}
}
