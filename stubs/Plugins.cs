// Stand-ins for the outside code the scripts call: iTween (tweening), SWS.splineMove (the waypoint
// asset's mover), the ad managers (ad services are not rebuilt, so they do nothing) and Poly2Tri.
using System.Collections;
using UnityEngine;

public class iTween {

	public enum EaseType { easeOutBack }

	public static void MoveTo (GameObject target, Hashtable args)
	{
		target.transform.position.x = System.Convert.ToSingle (args ["x"]);
	}
}

public class Admanager {
	public static void showBanner () { }
}

public class AdsManager {
	public static AdsManager Instance = new AdsManager ();
	public void ShowHeyzappUnityAndAdmob () { }
	public void ShowUnityHeyzapAdmob () { }
}

namespace SWS
{
	public class splineMove : MonoBehaviour {

		public float speed = 5;

		void Update ()
		{
			transform.position.z += speed * Time.deltaTime;
		}

		public void Stop ()
		{
			enabled = false;
		}
	}
}

namespace Poly2Tri { }
