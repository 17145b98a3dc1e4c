using UnityEngine;

namespace DallaLia
{
	/// <summary>
	/// Implementation of mobile input support. Is this really needed? Create extensive support for an F2P game?? Maybe, maybe not. Create support for a transition to an F2P game? Maybe. Provide support for dormice?
	/// </summary>
	class RRMobileInput : DallaLiaDevice<eRRMobileAxial>
	{
        /// <summary>
        /// Every query reports released and zero for every sensor, so bindings against this device
        /// never fire.
        /// </summary>
        protected internal override bool GetAxial(eRRMobileAxial aAxial)
        {
            return false;
        }

        protected internal override bool GetAxialDown(eRRMobileAxial aAxial)
        {
            return false;
        }

        protected internal override bool GetAxialUp(eRRMobileAxial aAxial)
        {
            return false;
        }

        protected internal override float GetAxialAxis(eRRMobileAxial aAxial)
        {
            return 0;
        }
    }
}
