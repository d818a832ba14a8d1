/*
 * Logs the product identifier "tgpack1", then starts its purchase through Unibiller.
 */
using UnityEngine;

public class Buybutton : MonoBehaviour
{
    public void removeadbutton()
    {
        Debug.Log("tgpack1");
        Unibiller.initiatePurchase("tgpack1", string.Empty);
    }
}
