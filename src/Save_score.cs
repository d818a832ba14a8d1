/*
 * Declares a MonoBehaviour component with no members, so adding it changes nothing.
 */
using UnityEngine;

public class Save_score : MonoBehaviour {
}
