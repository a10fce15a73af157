// Stand-ins for the ad network: the banner classes print what was asked, and the rewarded-video
// component never shows a video or grants a reward, so the toppings it sits on stay locked.
using UnityEngine;

public class DorbeVan
{
	public enum TeldetixAdPostion { Top, Bottom, BottomCenter }

	public static void ShowAddBanner (TeldetixAdPostion position)
	{
		Debug.Log ("Banner ad shown at " + position);
	}

	public static void HideAddBanner ()
	{
		Debug.Log ("Banner ad hidden");
	}
}

// The same banner calls under the network's other class name.
public class TeldetixAli : DorbeVan
{
}

public class ElneRex_Rewaded_vieo_tk2d_final : MonoBehaviour
{
}
