/*
 * Holds static hooks that platform code registers: one reads the 3D Touch force and one receives
 * login role submissions. Each check or submit does nothing if no hook is set, and a force check
 * then returns false.
 */
using UnityEngine;

public class StaticFuncCtrl  {

	public delegate float delegateGet3DTouchForce();
	public static delegateGet3DTouchForce delegateForce;

	public delegate void delegateSubmitLoginGameRole(string dataType);
	public static delegateSubmitLoginGameRole delegateLoginGameRole;

	/// <summary>
	/// Default threshold for the parameterless check; the force must be strictly greater than it,
	/// so exactly 0.8 does not count.
	/// </summary>
	public static float touchForceThreshold = 0.8f;

    public static void SetdelegateGet3DTouchForce(delegateGet3DTouchForce func)
	{
		delegateForce = func;
	}

	public static bool check3DTouchForce() {

		if (delegateForce != null) {
			return (delegateForce () > touchForceThreshold);
		}
		return false;
	}

	public static bool check3DTouchForce(float touchThreshold) {
		
		if (delegateForce != null) {
			return (delegateForce () > touchThreshold);
		}
		return false;
	}


	public static void SetdelegateSubmitLoginGameRole(delegateSubmitLoginGameRole func)
	{
		delegateLoginGameRole = func;
	}

	public static void SubmitLoginGameRole(string dataType) {

        if (delegateLoginGameRole != null)
        {
			delegateLoginGameRole(dataType);
		}
	}

}
