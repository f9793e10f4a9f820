using UnityEngine;
using UnityEngine.UI;

public class GlobalCS : MonoBehaviour
{
	// True while the name entry of the rank panel, or of the replay panel, is open.
	public static bool rankNameSelectFlag;
	public static bool repNameSelectFlag;
}
