/*
 * Wraps an Android Java ad object so Unity code can open its dislike dialog and pass dislike
 * events to a C# listener through a callback bridge.
 */
using UnityEngine;

namespace  ByteDance.Union
{
	public sealed class AdDislike
	{
		readonly AndroidJavaObject ad;

		internal AdDislike (AndroidJavaObject ad)
		{
			this.ad = ad;
		}

		public void ShowDislikeDialog ()
		{
			ad.Call ("showDislikeDialog");
		}

		public void SetDislikeInteractionCallback (IDislikeInteractionListener listener)
		{
			var callback = new DislikeInteractionCallback (listener);
			ad.Call ("setDislikeInteractionCallback", callback);
		}
	}
}
