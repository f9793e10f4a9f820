using UnityEngine;
using UnityEngine.UI;

public class TitleCS : MonoBehaviour
{
	// Button names for Shot, Bomb, Slow and Pause, as set up in the Input Manager. Null until the
	// options screen saves them.
	public static string ConfBT_01;
	public static string ConfBT_02;
	public static string ConfBT_03;
	public static string ConfBT_04;

	// Volumes and stick sensitivity as 0 to 1.
	public static float BGM_Vol;
	public static float SE_Vol;
	public static float Sensitivity_Num;

	// Set when the select, decision or cancel sound is due.
	public static bool TitleSE_Select_Flag;
	public static bool TitleSE_Decision_Flag;
	public static bool TitleSE_Cancel_Flag;
}
