/*
 * Attaches showad, houseadnew and Buybutton to new objects and calls their methods in turn, with
 * SendMessage invoking any method of that name.
 */
#:project ../src/Game.csproj
using UnityEngine;

var adObject = new GameObject();
adObject.AddComponent(typeof(showad));
adObject.SendMessage("Start");
var houseAdObject = new GameObject();
var housead = (houseadnew)houseAdObject.AddComponent(typeof(houseadnew));
housead.tempmat = new Material();
housead.StartAds();
houseAdObject.SendMessage("OnClick");
houseAdObject.SendMessage("OnDestroy");
((Buybutton)new GameObject().AddComponent(typeof(Buybutton))).removeadbutton();
