/*
 * Stores one public int, index, on a GameObject, settable in the inspector or by script.
 */
using UnityEngine;
using UnityEngine.UI;
public class IndexController : MonoBehaviour{
	public int index;
}
