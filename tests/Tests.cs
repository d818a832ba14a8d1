/*
 * Each fact attaches a game component to a stub GameObject, runs it through Output and checks the
 * printed console text.
 */
#:package xunit.v3@3.2.2
#:project ../src/Game.csproj
using UnityEngine;
using Xunit;

public class ScriptTests {
	/// <summary>
	/// Folder the ad server stub serves, so expected bytes and link come from the same files.
	/// </summary>
	static string adServer = AppContext.GetData("EntryPointFileDirectoryPath") + "/../stubs/adserver/";

	/// <summary>
	/// Captures only job's output by swapping in a fresh writer first.
	/// </summary>
	static string Output(Action job) {
		var writer = new StringWriter();
		Console.SetOut(writer);
		job();
		return writer.ToString();
	}

	[Fact]
	public void ShowadStartRequestsInterstitial() {
		var adObject = new GameObject();
		adObject.AddComponent(typeof(showad));
		Assert.Contains("Interstitial requested for YOUR_ADMOB_AD_UNIT_ID", Output(() => adObject.SendMessage("Start")));
	}

	[Fact]
	public void RemoveAdsPurchaseStaysUnpaid() {
		Assert.Contains("tgpack1\ntgpack1 not purchased", Output(((Buybutton)new GameObject().AddComponent(typeof(Buybutton))).removeadbutton));
	}

	[Fact]
	public void HouseAdLoadsBannerOnceAndOpensLink() {
		var houseAdObject = new GameObject();
		var housead = (houseadnew)houseAdObject.AddComponent(typeof(houseadnew));
		housead.tempmat = new Material();
		var output = Output(() => { housead.StartAds(); housead.StartAds(); houseAdObject.SendMessage("OnClick"); });
		// StartAds ran twice, so exactly one loadbanner line shows the second call skipped
		// reloading.
		Assert.Single(output.Split('\n'), line => line == "loadbanner");
		Assert.Equal(File.ReadAllBytes(adServer + "banner.png"), ((Texture2D)houseAdObject.GetComponent<UITexture>().material.mainTexture).bytes);
		Assert.Contains("OpenURL " + File.ReadAllText(adServer + "click.php"), output);
		// After OnDestroy, StartAds must load the banner again.
		houseAdObject.SendMessage("OnDestroy");
		Assert.Contains("loadbanner", Output(housead.StartAds));
	}
}
