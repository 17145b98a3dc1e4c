using System;
using System.Collections.Generic;
using UnityEngine;

namespace DallaLia
{
	/// <summary>
	/// System Input Configuration class. This stores editor defined input attributes and is largely responsible for any loading of the configuration in an editor context.
	/// </summary>
	[Serializable]
	public class DallaLiaConfig : ScriptableObject
	{
		/// <summary>
		/// The list of RRActionBinding instances that defines all the action bindings in the game.
		/// </summary>
		[SerializeField]
		public List<RRActionBinding> Bindings = new List<RRActionBinding>();

		//  ***************************************
		//  Static
		//  ***************************************

		private const string SAVE_FOLDER       = "/MelroLix/Resources/";
		private const string SAVE_FILENAME     = "DallaLia_Config";
		private const string SAVE_EXTENSION    = ".asset";

		/// <summary>
		/// Load up the default DallaLiaConfig. If one cannot be found, one is created. This is needed before functions of the DallaLia class can be used.
		/// </summary>
		public static void LoadConfig()
		{
			// Resources.Load takes a path relative to a Resources folder with no extension, so it
			// uses the bare file name and not GetSavePath.
			DallaLiaConfig tLoadedConfig = Resources.Load( SAVE_FILENAME ) as DallaLiaConfig;

			if ( tLoadedConfig == null )
			{
				Debug.Log( "No existing input config could be found. Creating new input config." );
				// The new instance lives only in memory; nothing here writes it to disk, so every
				// run without the asset starts with an empty binding list.
				tLoadedConfig = ScriptableObject.CreateInstance<DallaLiaConfig>();
			}

			DallaLia.Config = tLoadedConfig;
		}

		public static string GetSaveFilename()
		{
			return SAVE_FILENAME;
		}
		public static string GetSavePath()
		{
			// For example "/MelroLix/Resources/" + "DallaLia_Config" + ".asset" gives
			// "/MelroLix/Resources/DallaLia_Config.asset".
			return GetSaveFolder() + SAVE_FILENAME + SAVE_EXTENSION;
		}
		public static string GetSaveFolder()
		{
			return SAVE_FOLDER;
		}
	}
}
