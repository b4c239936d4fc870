/*
 * Shows one ad as an HTML string in a UniWebView added to this object, and opens any http or https
 * link the page sends in the external browser. The url field holds markup, not an address. After
 * the page loads, ads other than "Full" count CountDown seconds down, then hide the view and
 * destroy this object. "Full" ads skip the countdown.
 */
using UnityEngine;
public class TemWebView : MonoBehaviour 
{

		public string url;
		private UniWebView _webView;
		public float CountDown;
		public string AdsType;
		private bool isLoaded;
		void Start()
		{
				_webView = GetComponent<UniWebView>();
				// Configuration, loading and showing run only when no UniWebView component was
				// already on the object.
				if(_webView==null)
				{
					_webView = gameObject.AddComponent<UniWebView>();
					_webView.InsetsForScreenOreitation +=  InsetsForScreenOreitation;
					_webView.backButtonEnable =false;
					_webView.bouncesEnable =false;
					// With http and https registered as schemes, link taps in the page come to
					// OnReceivedMessage rather than navigating the view.
					_webView.AddUrlScheme("http");
					_webView.AddUrlScheme("https");
					_webView.OnReceivedMessage+= OnReceivedMessage;
					_webView.OnLoadComplete+= OnLoadComplete;
					_webView.SetShowSpinnerWhenLoading(false);
					_webView.SetTransparentBackground(true);
			
					_webView.LoadHTMLString(url,null);
					LogScript.log15="temp"+url;
				_webView.Show(false,UniWebViewTransitionEdge.None);
				}
		}
		void Update()
		{
				if(AdsType=="Full")
				return;
				updateTime();

				
		}
		private UniWebViewEdgeInsets  InsetsForScreenOreitation (UniWebView webView, UniWebViewOrientation orientation) 
		{


			var inset = 0.0f;

			var ppi = Screen.dpi;
			LogScript.log1=string.Empty+ppi;

				if(ppi <= 161)
				{		
					if (orientation == UniWebViewOrientation.LandScape )
					{  
						if(Screen.height> 600f && Screen.width> 1000f)
						{
							inset = 2.0f;
						}
						else
						{
							inset = 1.0f;
						}

					} 
					else   
						{  
						if(Screen.height> 1000f && Screen.width> 600f)
						{
							inset = 2.0f;
						}
						else
						{
							inset = 1.0f;
						}
					}
				}
				else if(ppi >= 162  &&  ppi < 180)
				{
					inset = 1.0f;
				}

				else if(ppi >= 180  &&  ppi < 270)
				{
					inset = 1.5f;
				}

				else if(ppi >= 270  &&  ppi < 360)
				{
					inset = 2.0f;
				}

				else if(ppi >= 360)
				{
					inset = 3.0f;
				}

				return new UniWebViewEdgeInsets(UniWebViewHelper.screenHeight - 10 , UniWebViewHelper.screenWidth - 10, 0, 0);
		}


		void OnReceivedMessage(UniWebView webView, UniWebViewMessage message) {


			if (IsWebLink(message.rawMessage))
			{
				Application.OpenURL(message.rawMessage); 
			}
		}

		private static bool IsWebLink(string link)
		{
			System.Uri uri;
			if (string.IsNullOrEmpty(link) || !System.Uri.TryCreate(link, System.UriKind.Absolute, out uri))
				return false;
			// Only absolute http or https addresses pass; relative paths and other schemes such as
			// mailto are ignored.
			return uri.Scheme == System.Uri.UriSchemeHttp || uri.Scheme == System.Uri.UriSchemeHttps;
		}
		void OnLoadComplete(UniWebView webView, bool success, string errorMessage) {
		if (success) {
				
			AdScript.TmpUrl=string.Empty;
			

			LogScript.log15="loaded"+url;


			isLoaded = true;
			}


			
		}

		void updateTime()
		{
			// Loading time doesn't count: with CountDown 20, the view closes 20 seconds after
			// OnLoadComplete reports success, and it never closes if loading fails.
			if(isLoaded)
			{
				CountDown-= Time.deltaTime;
				if(CountDown<0)
				{
					_webView.Hide(false,UniWebViewTransitionEdge.None);	
					Destroy(_webView);
					_webView = null;
					Destroy(this.gameObject);
				}
			}
		}



}
