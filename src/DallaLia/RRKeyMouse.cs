using System.Linq;

namespace DallaLia
{
	/// <summary>
	/// Implementation of input from a keyboard and mouse. Mouse relates to most of the generic speaking input that is analouge in nature. You can stack Digital input with analouge. Such as Q + A for example.
	/// </summary>
	class RRKeyMouse : DallaLiaDevice<eRRKeyMouseAxial>
	{
        /// <summary>
        /// Every query reports released and zero for every key, so bindings against this device
        /// never fire.
        /// </summary>
        protected internal override bool GetAxial(eRRKeyMouseAxial aAxial)
        {
            return false;
        }

        protected internal override bool GetAxialDown(eRRKeyMouseAxial aAxial)
        {
            return false;
        }

        protected internal override bool GetAxialUp(eRRKeyMouseAxial aAxial)
        {
            return false;
        }

        protected internal override float GetAxialAxis(eRRKeyMouseAxial aAxial)
        {
            return 0;
        }
    }
}
