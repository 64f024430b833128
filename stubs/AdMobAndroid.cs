// Stand-in for the AdMob plugin: not AdMob, no ad is served; it only says what the banner was asked to do.
using UnityEngine;

public class AdMobAndroid
{
	public static void hideBanner(bool shouldHide)
	{
		Host.Out.WriteLine(shouldHide ? "ad banner hidden" : "ad banner shown");
	}
}
