/*
 * Fetches a banner ad description over HTTP the first time StartAds is called, downloads the ad
 * image into a texture and shows it through an NGUI UITexture added to this object. The response
 * text is split on "-vg-": the second part is the click address and the third the image address. A
 * click asks the click address for a link and opens the returned text, so clicks only work once
 * loadbanner has set bannerurl.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using GoogleMobileAds;
using GoogleMobileAds.Api;
[AddComponentMenu("NGUI/Interaction/Button")]
public class houseadnew : MonoBehaviour{

	public Save_score saves;
	public int timer =0;
	public bool destroyads=false;
	private Texture2D bannerimg;
	private string bannerurl;
	private bool loadedinfo = false;
	private float ratioscale;
	private float newObjectWidth;
	private float newObjectHeight;
	public static UIButton current;
	public Material tempmat;
	public bool startadonce=false;
	private string bannerid = "YOUR_BANNER_ID";
	public int bwidth = 200;
	public int bheight = 166;
	public float bxp = 0.75F;
	public float byp = 0.4F;
	public	List<EventDelegate> onClick = new List<EventDelegate>();
	private void Start (){
	}
	
	public void StartAds (){
		
		// The flag stops repeated calls from starting a second load and adding a second UITexture.
		if(!startadonce){
		startadonce=true;
			bannerid = "YOUR_BANNER_ID";
			StartCoroutine(loadbanner());
		}
	}
	
	void OnClick (){
		
		MonoBehaviour.print("click");
		StartCoroutine(makeclick());
	
	}
	
	
	IEnumerator loadbanner(){
		MonoBehaviour.print(" loadhttp://mads.zalririo.com/md.request.php?s="+bannerid+"&o=YOUR_OWNER_ID&rt=android_app&u=Mozilla&o2=null&t=0&connection_type=null&listads=&c.mraid=1&sdk=banner&u_wv=MozillaAndroid");
		WWW www = new WWW("http://mads.zalririo.com/md.request.php?s="+bannerid+"&o=YOUR_OWNER_ID&rt=android_app&u=Mozilla&o2=null&t=0&connection_type=null&listads=&c.mraid=1&sdk=banner&u_wv=MozillaAndroid");
		yield return www;
		string[] arr = www.text.Split(new string[] {"-vg-"},StringSplitOptions.None);
		// A reply like "a-vg-b" splits into two parts and ends the coroutine here, leaving no
		// texture and bannerurl unset.
		if(arr.Length < 3) yield break;
		bannerurl = arr[1];
		string imgadd = arr[2];
		
		www = new WWW(imgadd);
		
		bannerimg = new Texture2D(300, 250, TextureFormat.RGB24, false );
		
		yield return www;
		www.LoadImageIntoTexture(bannerimg);
		
		 MonoBehaviour.print("start "+ Screen.width);
		
	 	newObjectWidth = bwidth;
		newObjectHeight = bheight;


		 loadedinfo = true;
	
				MonoBehaviour.print("loadbanner");
		gameObject.AddComponent(typeof(UITexture));
		tempmat.mainTexture = bannerimg;
		gameObject.GetComponent<UITexture>().material = tempmat;
		gameObject.GetComponent<UITexture>().shader = null;
	}
		IEnumerator makeclick(){
		
		// The reply body itself is used as the address to open.
		WWW www = new WWW(bannerurl+"&givelink=1");
		yield return www;
		Application.OpenURL(www.text);
	}
	
	void OnDestroy (){
	
		// Clearing the flag lets StartAds load again.
		startadonce = false;
			MonoBehaviour.print("bye ads");
	}
}
